/*
 * Sends a pickup to the TLX carrier web service and runs a batch of delivery notes through a
 * per-note bridge transmission. RecogidaTransmitir checks the pickup against its route, client,
 * department, article equivalence and countries. It then picks the web-service credentials and
 * client code, starting from the route settings and overriding them with a client/department/route
 * entry when one exists. It fills a RecogidaTLXVO, saves the pickup, and sends it through one of
 * two service classes depending on whether the client code came from the route. It then stores the
 * returned shipment codes and dates with the Manifestado state. The batch method steps a
 * ProgresoVO counter and logs each note's result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.BLL;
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
        #region servicios
        /// <summary>
        /// Returns a failed ResultVO at the first check that does not pass, so nothing is sent
        /// unless every lookup finds a record with a nonzero Id. _Rec is changed in place, first
        /// its countries and phones and after transmission its codes and state. It is saved twice:
        /// once before the call and again after a successful reply. _p is only used for the
        /// already-transmitted error.
        /// </summary>
        public override ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _Rec, ProgresoVO _p = null)
        {
            // When true, both branches below skip the web service and make up shipment codes from
            // hashes of new Guids, and the state detail gets a "PRUEBAS: " prefix.
            bool Demo = false; //Usar false en Producción
            #region Controles
            // A non-empty ExpedicionRecogida means a pickup code was already returned by an
            // earlier transmission, so sending again is refused.
            if (!string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
            {
                if (_p != null)
                    _p.ErrorAdd(string.Format("Error en Recogida código: [{0}], Expedicion de Recogida: [{1}]", _Rec.Recogida, _Rec.ExpedicionRecogida));
                return new ResultVO<RecogidaVO>(false, string.Format("RECOGIDA YA GRABADA, número de recogida [{0}], Expedicion de Recogida: [{1}]", _Rec.Recogida, _Rec.ExpedicionRecogida));
            }
            //
            if (_Rec.FechaRecogida.Date.CompareTo(DateTime.Now.Date) < 0)
                return new ResultVO<RecogidaVO>(false, "Fecha de envío debe ser igual o mayor a hoy. Realice una Manifestación");
            ResultVO<RutaVO> VoRuta = new RutasBLL().BuscarPorRutaCodigo(_Rec.RutaCodigo);
            if (!VoRuta.Ok) return new ResultVO<RecogidaVO>(VoRuta);
            // Lookups here can come back Ok with an Id of 0 when no row matches, so both Ok and Id
            // are checked.
            if (VoRuta.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "Ruta no encontrada");
            // Only routes whose platform code is BP_TL_X are accepted.
            if (VoRuta.Value.PlataformaCodigo != PlataformaEn.BP_TL_X) return new ResultVO<RecogidaVO>(false, "Ruta no es de Tourline Express");
            //
            ResultVO<ClienteVO> VoCliente = cBLL.BuscarPorCodigo(_Rec.ClienteCodigo, null);
            if (!VoCliente.Ok) return new ResultVO<RecogidaVO>(VoCliente);
            if (VoCliente.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "Código de cliente (" + _Rec.ClienteCodigo + ") no encontrado");
            //
            if (string.IsNullOrEmpty(_Rec.Origen.Pais) && _Rec.Origen.CodigoPostal.Length == 5) _Rec.Origen.Pais = "ESP";
            if (string.IsNullOrEmpty(_Rec.Destino.Pais) && _Rec.Destino.CodigoPostal.Length == 5) _Rec.Destino.Pais = "ESP";
            //
            if (string.IsNullOrEmpty(_Rec.Destino.Telefono)) _Rec.Destino.Telefono = VoCliente.Value.Direccion.Telefono;
            if (string.IsNullOrEmpty(_Rec.Origen.Telefono)) _Rec.Origen.Telefono = VoCliente.Value.Direccion.Telefono;

            if (string.IsNullOrEmpty(_Rec.Destino.Telefono)) _Rec.Destino.Telefono = "Sin teléfono";
            if (string.IsNullOrEmpty(_Rec.Origen.Telefono)) _Rec.Origen.Telefono = "Sin teléfono";

            ResultVO<DepartamentoVO> VoDepartamento = null;
            // The department is optional; when blank no lookup is made and VoDepartamento stays
            // null.
            if (!string.IsNullOrWhiteSpace(_Rec.DptoCodigo))
            {
                VoDepartamento = dBLL.BuscarPorClienteCodigoyDptoCodigo(_Rec.ClienteCodigo, _Rec.DptoCodigo);
                if (!VoDepartamento.Ok) return new ResultVO<RecogidaVO>(VoDepartamento);
                if (VoDepartamento.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "Departamento código (" + _Rec.DptoCodigo + ") no encontrado");
            }
            ////Comprobar artículos ruta
            ResultVO<ArticuloRutaEquivalenciaVO> voArqEquiv = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_Rec.RutaCodigo, _Rec.ArticuloCodigo);
            if (!voArqEquiv.Ok) return new ResultVO<RecogidaVO>(voArqEquiv);
            if (voArqEquiv.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "Error artículo ( " + _Rec.ArticuloCodigo + ") no encontrado en equivalencias de artúculo de ruta (" + _Rec.RutaCodigo.ToString());
            // Articles whose route code ends in "SPAIN" are refused above 2 weight units, e.g.
            // Peso 2 passes and 2.5 fails.
            if (voArqEquiv.Value.ArticuloRutaCodigo.EndsWith("SPAIN") && _Rec.Peso > 2) return new ResultVO<RecogidaVO>(false, "Error artículo  ( " + _Rec.ArticuloCodigo + ") envio : " + voArqEquiv.Value.ArticuloRutaCodigo + ") no encontrado en equivalencias de artúculo de ruta (" + _Rec.RutaCodigo.ToString()); 
            //
            //Localizar payses
            ResultVO<PaisVO> VoPaisOrigen = new ResultVO<PaisVO>();
            // A three-letter code is looked up to get its ISO2, a two-letter code is used as the
            // ISO2 directly, and any other length, including empty, fails. The country fields sent
            // are always the ISO2 value.
            if (_Rec.Origen.Pais.Length == 3)
            {
                VoPaisOrigen = pBLL.BuscarPorISO3(_Rec.Origen.Pais);
                if (!VoPaisOrigen.Ok) return new ResultVO<RecogidaVO>(VoPaisOrigen);
                if (VoPaisOrigen.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "País origen con iso (" + _Rec.Origen.Pais + ") no encontrado");
            }
            else if (_Rec.Origen.Pais.Length == 2)
                VoPaisOrigen.Value.ISO2 = _Rec.Origen.Pais;
            else
                return new ResultVO<RecogidaVO>(false, "País origen con iso (" + _Rec.Origen.Pais + ") no encontrado");

            ResultVO<PaisVO> VoPaisDestino = new ResultVO<PaisVO>();
            if (_Rec.Destino.Pais.Length == 3)
            {
                VoPaisDestino = pBLL.BuscarPorISO3(_Rec.Destino.Pais);
                if (!VoPaisDestino.Ok) return new ResultVO<RecogidaVO>(VoPaisDestino);
                if (VoPaisDestino.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "País destino con iso (" + _Rec.Destino.Pais + ") no encontrado");

            }
            else if (_Rec.Destino.Pais.Length == 2)
                VoPaisDestino.Value.ISO2 = _Rec.Destino.Pais;
            else
                return new ResultVO<RecogidaVO>(false, "País destino con iso (" + _Rec.Destino.Pais + ") no encontrado");

            #endregion
            //
            string WSAgencia = VoRuta.Value.WSPlataformaAgencia;
            // Route-level credentials are the default for the call unless the entry looked up
            // below replaces them.
            string WSCliente = VoRuta.Value.WSPlataformaCliente;
            string WSUsuario = VoRuta.Value.WSPlataformaUsuario;
            string WSClave = VoRuta.Value.WSPlataformaClave;
            //
            string DptoCodigoWs = "";
            string ClienteCodigoWs = "";
            string ClienteDptoWs = "";
            //
            ResultVO<WebServiceRutaCliDepVO> voWsRCD = wsRCD.BuscarPorClienteDepartamentoRuta(_Rec.ClienteCodigo, _Rec.DptoCodigo, _Rec.RutaCodigo);
            if (!voWsRCD.Ok) return new ResultVO<RecogidaVO>(voWsRCD);
            // A matching client/department/route entry changes the credentials in one of two ways.
            // If it has only a client code (agency, user and password all empty), the route
            // credentials stay and only the client code and department are taken from it.
            // Otherwise its agency, user and password replace the route's, while the client stays
            // the route's.
            if (voWsRCD.Value.Id != 0)
            {
                if (!string.IsNullOrEmpty(voWsRCD.Value.ClienteWS) && string.IsNullOrEmpty(voWsRCD.Value.AgenciaWS) && string.IsNullOrEmpty(voWsRCD.Value.UsuarioWS) && string.IsNullOrEmpty(voWsRCD.Value.ClaveWS))
                {
                    ClienteCodigoWs = voWsRCD.Value.ClienteWS;
                    ClienteDptoWs = voWsRCD.Value.DepartamentoCodigo;
                }
                else
                {
                    WSAgencia = voWsRCD.Value.AgenciaWS;
                    WSCliente = VoRuta.Value.WSPlataformaCliente;
                    WSUsuario = voWsRCD.Value.UsuarioWS;
                    WSClave = voWsRCD.Value.ClaveWS;
                    DptoCodigoWs = voWsRCD.Value.DepartamentoCodigo;
                }
            }
            //
            bool rutaConEquivalencia = true;
            //
            DptoCodigoWs = _Rec.DptoCodigo;
            //
            //Tratamiento cliente
            bool bClientePropio = true;
            // With no web-service client on the route, the client is treated as own and the last
            // five characters of the local code are used, e.g. "0001234567" becomes "34567". Codes
            // of five or fewer characters are used whole.
            if (string.IsNullOrEmpty(WSCliente)) //No esta ws
            {
                if (_Rec.ClienteCodigo.Length - 5 > 0)
                    WSCliente = _Rec.ClienteCodigo.Substring(_Rec.ClienteCodigo.Length - 5);
                else
                    WSCliente = _Rec.ClienteCodigo;
                bClientePropio = true;
            }
            else
                bClientePropio = false;
            // A client code from the entry found above overrides whatever came before, but
            // bClientePropio keeps the value set just above.
            if (!string.IsNullOrEmpty(ClienteCodigoWs)) 
                WSCliente = ClienteCodigoWs;
            if (!string.IsNullOrEmpty(ClienteDptoWs))
                DptoCodigoWs = ClienteDptoWs;

            //----------------------------------
            RecogidaTLXVO vo = new RecogidaTLXVO();
            //
            vo.UserId = WSUsuario;
            vo.Password = WSClave;
            vo.AdvancePayment = _Rec.Anticipo;
            vo.AgencyClientCode = WSAgencia;
            vo.ClientCode = WSCliente;
            vo.ClientCollectionValue = _Rec.ReembolsoComisionCargoDestino;
            vo.ClientDepartment = DptoCodigoWs;
            vo.ClientDocBarCode = _Rec.ClienteCodigBarra;
            vo.ClientReference = _Rec.ClienteReferencia;
            vo.ContactName = _Rec.Destino.Contacto;
            vo.ReferralName = _Rec.Origen.Contacto;
            vo.DeliveryDate = _Rec.FechaRecogida;
            // The times are sent in 24-hour form, e.g. 14:05 becomes "14:05".
            vo.DeliveryMinHour = _Rec.HoraMinima.ToString("HH:mm");
            vo.DeliveryMaxHour = _Rec.HoraMaxima.ToString("HH:mm");
            vo.DeliveryMinHour2nd = _Rec.HoraMinima2.ToString("HH:mm");
            vo.DeliveryMaxHour2nd = _Rec.HoraMaxima2.ToString("HH:mm");
            vo.DestinManageRequired = _Rec.GestionDestino;
            vo.DuaValue = _Rec.DuaValor;
            vo.HasControl = _Rec.ControlCon;
            vo.Height = _Rec.Alto;
            vo.IdentifyDestinRequired = _Rec.IdentificacionEntregaRequerida;
            // Bultos is sent as both item and package count.
            vo.ItemsNum = _Rec.Bultos;
            vo.Lenght = _Rec.Largo;
            vo.OriginManageRequired = _Rec.GestionOrigen;
            vo.PackagesNum = _Rec.Bultos;
            vo.PodScanRequired = _Rec.PODEscaneoRequerido;
            vo.PickupCourierComments = _Rec.Origen.Observaciones;
            vo.RecipientAddress = _Rec.Destino.Direccion;
            // Country fields take the ISO2 values resolved during the checks, for both lookup and
            // two-letter input.
            vo.RecipientCountry = VoPaisDestino.Value.ISO2;
            vo.RecipientEmail = _Rec.Destino.Email;
            vo.RecipientEmailNotify = _Rec.Destino.EmailNotificar;
            vo.RecipientIdentification = _Rec.Destino.Identificacion;
            vo.RecipientIdentityVerification = !String.IsNullOrWhiteSpace(_Rec.Destino.Identificacion) ? true : false;
            vo.RecipientMobile = _Rec.Destino.Movil;
            vo.RecipientName = _Rec.Destino.Nombre;
            vo.RecipientPhone = _Rec.Destino.Telefono;
            vo.RecipientPostalCode = _Rec.Destino.CodigoPostal;
            vo.RecipientSMSNotify = _Rec.Destino.SMSNotificar;
            vo.RecipientTown = _Rec.Destino.Poblacion;
            vo.RefundValue = _Rec.Reembolso;
            vo.ReturnRequired = _Rec.RetornoCon;
            vo.ReturnToType = "C";
            vo.Saturday = _Rec.Sabado;
            vo.SenderAddress = _Rec.Origen.Direccion;
            vo.SenderCountry = VoPaisOrigen.Value.ISO2;
            vo.SenderDept = string.Empty;
            vo.SenderEmail = _Rec.Origen.Email;
            vo.SenderEmailNotify = _Rec.Origen.EmailNotificar;
            vo.SenderMobile = _Rec.Origen.Movil;
            vo.SenderName = _Rec.Origen.Nombre;
            vo.SenderPhone = _Rec.Origen.Telefono;
            vo.SenderPostalCode = _Rec.Origen.CodigoPostal;
            vo.SenderSMSNotify = _Rec.Origen.SMSNotificar;
            vo.SenderTown = _Rec.Origen.Poblacion;
            vo.ShippingComments = _Rec.Destino.Observaciones;
            vo.ShippingCostsDueValue = _Rec.PortesDebidosValor;
            vo.ShippingType = voArqEquiv.Value.ArticuloRutaCodigo;
            vo.ShippingValue = _Rec.ValorMercancia;
            vo.VehicleTypeCode = _Rec.VehiculoCodigo;
            vo.Weight = _Rec.Peso;
            vo.Width = _Rec.Ancho;            
            // The shipping date sent is the same as the pickup date.
            vo.ShippingDate = vo.DeliveryDate;
            // This replaces the WSAgencia value assigned earlier, so the agency client code sent
            // is always the route's AgenciaCodigo.
            vo.AgencyClientCode = VoRuta.Value.AgenciaCodigo;
            vo.AgencyDestinCode = _Rec.AgeDestino.AgenciaCodigo;
            vo.AgencyOriginCode = _Rec.AgeOrigen.AgenciaCodigo;
            //
            if (VoRuta.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(VoRuta.Value.CodigoPostalAgencia))
            {
                if (vo.AgencyDestinCode == VoRuta.Value.AgenciaCodigo)
                {
                    vo.RecipientPostalCode = VoRuta.Value.CodigoPostalAgencia;
                    vo.RecipientTown = VoRuta.Value.PoblacionAgencia;
                }           
                if (vo.AgencyOriginCode == VoRuta.Value.AgenciaCodigo)
                {
                    vo.SenderPostalCode  = VoRuta.Value.CodigoPostalAgencia;
                    vo.SenderTown = VoRuta.Value.PoblacionAgencia;
                }
            }
            //
            if (VoRuta.Value.NoTransmitirAvisosEmailDestinatario)
                vo.RecipientEmailNotify = false;
            if (VoRuta.Value.NoTransmitirAvisosSMSDestinatario)
                vo.RecipientSMSNotify = false;
            //
            if (VoRuta.Value.NoTransmitirAvisosEmailDestinatario)
                vo.RecipientEmailNotify = false;
            if (VoRuta.Value.NoTransmitirAvisosSMSDestinatario)
                vo.RecipientSMSNotify = false;
           
            // Holds one credential set with a single service whose codes are both the route
            // article code, and an empty vehicle list. It is passed to Init of whichever service
            // class is used.
            List<WsUsuarioVO> listServicios = new List<WsUsuarioVO>();
            listServicios.Add(new WsUsuarioVO(WSCliente, WSUsuario, WSClave, new List<ServicioVO> { new ServicioVO("", voArqEquiv.Value.ArticuloRutaCodigo, voArqEquiv.Value.ArticuloRutaCodigo) }, new List<VehiculoVO>(), false));
            //-------------------------------------------------
            //Actualizar recojida
            if (!recBll.Actualizar(_Rec).Ok) return new ResultVO<RecogidaVO>(false, "Error al grabar Recogida: [" + _Rec.Recogida.ToString().PadLeft(10, '0') + "] de la recogida en el sistema, revise log y avise al administrador del sistema");
            //
            ResultVO<RecogidaTLXVO> voRes; ;
            // Own clients go through TlxAgeBLL with the client and department codes as stored
            // locally. Others go through TLXBLL with WSCliente as the client, and the department
            // sent is the local client code and department joined by "_", e.g. "C001_D02".
            if (bClientePropio)
            {
                TlxAgeBLL BLL = new TlxAgeBLL();
                BLL.Init(listServicios, WSAgencia, @"https://api.tlxexpress.com/webServices/rest/estandar/recogidas/0.9/", @"https://api.tlxexpress.com/webServices/rest/estandar/recogidas/0.9/", rutaConEquivalencia);
                //
                vo.ClienteCodigo = _Rec.ClienteCodigo;
                vo.ClientDepartment = _Rec.DptoCodigo;
                if (Demo)
                {
                    voRes = new ResultVO<RecogidaTLXVO>(true, "");
                    voRes.Value.ShipmentCode = vo.ShipmentCode;
                    voRes.Value.ShippingDate = vo.ShippingDate;
                    voRes.Value.ShipmentRecoCode = vo.ShipmentRecoCode;
                    voRes.Value.DeliveryDate = vo.DeliveryDate;
                    voRes.Value.ShipmentCode = Math.Abs(Guid.NewGuid().GetHashCode()).ToString();
                    voRes.Value.ShipmentRecoCode =  Math.Abs(Guid.NewGuid().GetHashCode()).ToString();
                    voRes.Ok = true;
                }
                else
                    voRes = BLL.PutRecogida(vo);
            }
            else
            {
                TLXBLL BLL = new TLXBLL();
                BLL.Init(listServicios, WSAgencia , true);
                //
                vo.ClienteCodigo = WSCliente;
                vo.ClientDepartment = _Rec.ClienteCodigo + "_" +  _Rec.DptoCodigo;
                if (Demo)
                {
                    voRes = new ResultVO<RecogidaTLXVO>(true, "");
                    voRes.Value.ShipmentCode = vo.ShipmentCode;
                    voRes.Value.ShippingDate = vo.ShippingDate;
                    voRes.Value.ShipmentRecoCode = vo.ShipmentRecoCode;
                    voRes.Value.ShipmentRecoCode = Math.Abs(Guid.NewGuid().GetHashCode()).ToString();
                    voRes.Value.ShipmentCode = Math.Abs(Guid.NewGuid().GetHashCode()).ToString();
                    voRes.Value.DeliveryDate = vo.DeliveryDate;
                }
                else
                    voRes = BLL.PutRecogida(vo);
            }
            // A successful reply without a pickup code still counts as a failure and returns the
            // service message.
            if (!voRes.Ok) return new ResultVO<RecogidaVO>(voRes);
            if (string.IsNullOrEmpty(voRes.Value.ShipmentRecoCode))
                return new ResultVO<RecogidaVO>(false, voRes.Message);
            // The reply overwrites the pickup's fields: FechaRecogida takes the reply's
            // DeliveryDate and FechaEntrega takes its ShippingDate.
            _Rec.Expedicion = voRes.Value.ShipmentCode;
            _Rec.FechaRecogida = voRes.Value.DeliveryDate;
            _Rec.ExpedicionRecogida = voRes.Value.ShipmentRecoCode;
            _Rec.FechaEntrega = voRes.Value.ShippingDate;
            _Rec.RetornoCodigoBarra = voRes.Value.ReturnShippingCode;
            _Rec.Estado = EstadoPropioEn.Manifestado;
            _Rec.EstadoFecha = System.DateTime.Now;
            _Rec.EstadoDetalle = "Exped.Rec.:" + _Rec.ExpedicionRecogida + ", Exped.: " + _Rec.Expedicion;
            if (Demo)
                _Rec.EstadoDetalle = "PRUEBAS: " + _Rec.EstadoDetalle;
            // The error message carries the service pickup code, because at this point the pickup
            // was already sent and only the local save failed.
            if (!recBll.Actualizar(_Rec).Ok) return new ResultVO<RecogidaVO>(false, " Error al grabar Recogida nº" + _Rec.Recogida.ToString().PadLeft(10, '0') + " para update OK Transferencia de recogida, número de rec.: " + voRes.Value.ShipmentRecoCode);
            //Grabar estado 
            ResultVO grabarEstadoPropio = GrabarEstadoPropio(_Rec, (long)_Rec.Estado, _Rec.EstadoDetalle);
            // The state history is written after the pickup is saved, so a failure here returns an
            // error even though transmission and save succeeded.
            if (!grabarEstadoPropio.Ok) return new ResultVO<RecogidaVO>(grabarEstadoPropio);
            return new ResultVO<RecogidaVO>(_Rec, true, "Transmitido bien", 1);
        }

        /// <summary>
        /// Sends each delivery note through the single-note overload in list order and adds an
        /// error or info message per note to _p. res is always returned Ok, so callers learn of
        /// failures only from _p. _p's fields are set without a null check, so it must be supplied.
        /// </summary>
        public ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            ResultVO res = new ResultVO();
            res.Ok = true;            
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the total count; Porcentaje is reset to 0 and not updated in this loop.
            _p.Maximo = _Alb.Count;
            string sProc = String.Empty; 
            //
            for (int i = 0; i < _Alb.Count; i++)
            {
                // Cancellation is checked before each note, so a cancel leaves the current and
                // later notes unsent.
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;

                // A label of the form [note-client-article] starts each log message so failures
                // can be traced to a note.
                sProc = String.Format("[{0}-{1}-{2}]", _Alb[i].Albaran, _Alb[i].ClienteCodigo, _Alb[i].ArticuloCodigo);

                ResultVO<AlbaranVO> vores = AlbaranTransmitirComoPuente(_Alb[i]);
                if (!vores.Ok)
                {
                    _p.ErrorAdd("Error al leer " + sProc + ", " + vores.Message);
                }
                else
                {
                    _p.InfoAdd("Leido correctamente " + sProc + ", " + vores.Message);
                }
            }
            return res;
        }
        #endregion
    }
}
