/*
 * Turns tracking statuses from the route's web service into the program's own status values, and
 * refreshes a pickup's status history with them. Three EstadoEquivalente overloads each take a
 * different kind of status record. Each one asks RutaEstadosBLL.BuscarEstadoPropioEquivalente to
 * map either an incidence code or a plain status code. When that lookup returns no mapping row (Id
 * 0), each falls back to a fixed status. EstadosEquivalentes splits one shipment status into a
 * status entry and, for an open incidence, a second incidence entry. ActualizarEstados resolves
 * the route and client credentials, queries one of two service clients, maps every history entry
 * of the first shipment through the HistoryVO overload, and hands the list to
 * AgregarEstadosARecogida.
 */
using System;
using Beltatra.FACT.BLL;
using System.ComponentModel;
using System.Collections.Generic;
using Beltatra.FACT.Plataformas.TOURLINE.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;
using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;
using VehiculoVO = Beltatra.FACT.Plataformas.TOURLINE.VO.VehiculoVO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Maps one status line to an EstadoVO. An incidence code that is neither empty nor "-"
        /// takes priority and is looked up as an Incidencia; otherwise the external status code is
        /// looked up as an Estado. A lookup error is returned wrapped in the result type. A lookup
        /// that succeeds with Id 0 still yields a status: EntregaIntentada for incidences, SinDatos
        /// for plain statuses.
        /// </summary>
        private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, LineaEstadoTourlineVO _estado, int _rutaCodigo)
        {
            EstadoVO _e = new EstadoVO();
            // The incidence time is preferred; when it equals UbConstantes.FechaBase it counts as
            // unset and the status date is used.
            _e.EstadoFecha = _estado.IncidenceDateTime != UbConstantes.FechaBase ? _estado.IncidenceDateTime : _estado.StatusDate;
            _e.EstadoDetalle = _estado.StatusDescripcion ?? "";
            _e.EstadoCentral = _estado.EstadoCodExt.ToString();

            ResultVO < RutaEstadoVO > _re = null;
            if (!string.IsNullOrEmpty(_estado.IncidenciaCod) && _estado.IncidenciaCod != "-")
            {
                _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Incidencia, _estado.IncidenciaCod, _rutaCodigo);
                if (!_re.Ok) return new ResultVO<EstadoVO>(_re);

                if (_re.Value.Id == 0)
                {
                    _re.Value.EstadoPropioCodigo = (long)EstadoPropioEn.EntregaIntentada;
                }

                _e.EstadoCentral += " " + _estado.IncidenciaCod;
                // The incidence header replaces the status description instead of appending to it,
                // so the detail starts with the incidence code.
                if (!string.IsNullOrEmpty(_estado.IncidenciaCod))
                    _e.EstadoDetalle = "IncidenceCode [" + _estado.IncidenciaCod + "]\n";
                if (!string.IsNullOrEmpty(_re.Value.EstadoNombre))
                    _e.EstadoDetalle += _re.Value.EstadoNombre + ": " + _estado.IncidenceDescripcionExt + "\n";
            }
            else
            {
                _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Estado, _estado.EstadoCodExt, _rutaCodigo);
                if (!_re.Ok) return new ResultVO<EstadoVO>(_re);

                if (_re.Value.Id == 0)
                {
                    _re.Value.EstadoPropioCodigo = (long)EstadoPropioEn.SinDatos;
                }
            }

            // Both branches meet here; the long code is cast straight to EstadoPropioEn.
            // EstadoOcultoCF and EstadoFinal come from the lookup result even when it had Id 0.
            _e.Estado = (EstadoPropioEn)_re.Value.EstadoPropioCodigo;
            _e.EstadoOcultoCF = _re.Value.EstadoOcultoCF;
            _e.EstadoFinal = _re.Value.EstadoFinal;
            _e.RutaCodigo = _rutaCodigo;
            return new ResultVO<EstadoVO>(_e);


        }

        /// <summary>
        /// Same mapping for one entry of a shipment's history. Here a non-zero IncidentStatus
        /// number signals an incidence, and the detail starts as "StatusDescription: Description".
        /// </summary>
        private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, HistoryVO _estado, int _rutaCodigo)
        {
            EstadoVO _e = new EstadoVO();
            _e.EstadoFecha = _estado.StatusDateTime;
            _e.EstadoDetalle = _estado.StatusDescription + ": " + _estado.Description + "\n";
            _e.EstadoCentral = _estado.Status.ToString();

            ResultVO<RutaEstadoVO> _re = null;
            if (_estado.IncidentStatus != 0)
            {
                _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Incidencia, _estado.IncidentStatus.ToString(), _rutaCodigo);
                if (!_re.Ok) return new ResultVO<EstadoVO>(_re);

                if (_re.Value.Id == 0)
                {
                    _re.Value.EstadoPropioCodigo = (long)EstadoPropioEn.EntregaIntentada;
                }


                _e.EstadoCentral += " " + _estado.IncidentStatus.ToString();
                if (!string.IsNullOrEmpty(_estado.IncidenceStatusCode))
                    _e.EstadoDetalle = "IncidenceCode [" + _estado.IncidenceStatusCode + "]\n";
                if (!string.IsNullOrEmpty(_re.Value.EstadoNombre))
                    _e.EstadoDetalle += _re.Value.EstadoNombre + ": " + _estado.Description + "\n";
            }
            else
            {
                // IncidentStatus 0 lands here, so the plain Status number is mapped.
                _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Estado, _estado.Status.ToString(), _rutaCodigo);
                if (!_re.Ok) return new ResultVO<EstadoVO>(_re);


                if (_re.Value.Id == 0)
                {
                    _re.Value.EstadoPropioCodigo = (long)EstadoPropioEn.SinDatos;
                }

            }

            _e.Estado = (EstadoPropioEn)_re.Value.EstadoPropioCodigo;
            _e.EstadoOcultoCF = _re.Value.EstadoOcultoCF;
            _e.EstadoFinal = _re.Value.EstadoFinal;
            _e.RutaCodigo = _rutaCodigo;
            return new ResultVO<EstadoVO>(_e);
        }

        /// <summary>
        /// Maps a current shipment status. The incidence mapping is used only when a code exists,
        /// the incidence is not closed, and the status time is not later than the incidence time.
        /// For example, status at 10:00 with an open incidence at 11:00 maps the incidence; status
        /// at 12:00 maps the plain status.
        /// </summary>
        private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, EstadoEnvioVO _estado, int _rutaCodigo)
        {
            EstadoVO _e = new EstadoVO();
            _e.EstadoFecha = _estado.StatusDateTime;
            _e.EstadoDetalle = _estado.StatusDescription ?? "";
            _e.EstadoCentral = _estado.Status.ToString();

            ResultVO<RutaEstadoVO> _re = null;
            if (!string.IsNullOrEmpty(_estado.IncidenceStatusCode) && !_estado.IsIncidenceClosed && _estado.StatusDateTime.Ticks <= _estado.IncidenceDateTime.Ticks)
            {
                _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Incidencia, _estado.IncidenceStatusCode.ToString(), _rutaCodigo);
                if (!_re.Ok) return new ResultVO<EstadoVO>(_re);

                if (_re.Value.Id == 0)
                {
                    _re.Value.EstadoPropioCodigo = (long)EstadoPropioEn.EntregaIntentada;
                }

                // The raw incidence code joins the status code, for example "5 X".
                _e.EstadoCentral += " " + _estado.IncidenceStatusCode;
                if (!string.IsNullOrEmpty(_estado.IncidenceStatusCode))
                    _e.EstadoDetalle = "IncidenceCode [" + _estado.IncidenceStatusCode + "]\n";
                if (!string.IsNullOrEmpty(_re.Value.EstadoNombre))
                    _e.EstadoDetalle += _re.Value.EstadoNombre + ": " + _estado.IncidenceDescription + "\n";
            }
            else
            {
                _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Estado, _estado.Status.ToString(), _rutaCodigo);
                if (!_re.Ok) return new ResultVO<EstadoVO>(_re);


                if (_re.Value.Id == 0)
                {
                    _re.Value.EstadoPropioCodigo = (long)EstadoPropioEn.SinDatos;
                }

            }

            _e.Estado = (EstadoPropioEn)_re.Value.EstadoPropioCodigo;
            _e.EstadoOcultoCF = _re.Value.EstadoOcultoCF;
            _e.EstadoFinal = _re.Value.EstadoFinal;
            _e.RutaCodigo = _rutaCodigo;
            return new ResultVO<EstadoVO>(_e);


        }

        /// <summary>
        /// Returns one or two entries: the status entry always, plus an incidence entry when an
        /// incidence code exists and is not closed. Unlike EstadoEquivalente, no times are
        /// compared. Defaults are set before each lookup, so an Id 0 result keeps SinDatos or
        /// EntregaIntentada and leaves the other fields at their EstadoVO defaults.
        /// </summary>
        private ResultVO<EstadoVO[]> EstadosEquivalentes(EstadoTransitoEn _Transito, EstadoEnvioVO _estado, int _rutaCodigo)
        {
            EstadoVO _e = new EstadoVO();
            _e.Estado = EstadoPropioEn.SinDatos;
            _e.EstadoFecha = _estado.StatusDateTime;
            _e.EstadoDetalle = _estado.StatusDescription ?? "";
            _e.EstadoCentral = _estado.Status.ToString();

            ResultVO<RutaEstadoVO> _re = null;

            _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Estado, _estado.Status.ToString(), _rutaCodigo);
            if (!_re.Ok) return new ResultVO<EstadoVO[]>(_re);

            if (_re.Value.Id != 0)
            {
                _e.Estado = (EstadoPropioEn)_re.Value.EstadoPropioCodigo;
                _e.EstadoOcultoCF = _re.Value.EstadoOcultoCF;
                _e.EstadoFinal = _re.Value.EstadoFinal;
            }

            _e.RutaCodigo = _rutaCodigo;

            // Returning here yields a one-element array.
            if (string.IsNullOrEmpty(_estado.IncidenceStatusCode) || _estado.IsIncidenceClosed)
            {
                return new ResultVO<EstadoVO[]>(new EstadoVO[] { _e });
            }

            EstadoVO _e2 = new EstadoVO();
            _e2.Estado = EstadoPropioEn.EntregaIntentada;
            // The incidence entry takes the incidence date, not the status date.
            _e2.EstadoFecha = _estado.IncidenceDateTime;
            _e2.EstadoDetalle = "IncidenceCode [" + _estado.IncidenceStatusCode + "]\n";
            _e2.EstadoCentral = _estado.IncidenceStatusCode.ToString();

            _re = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Incidencia, _estado.IncidenceStatusCode.ToString(), _rutaCodigo);
            if (!_re.Ok) return new ResultVO<EstadoVO[]>(_re);

            // Only the mapped status and name are taken for the incidence entry. EstadoOcultoCF,
            // EstadoFinal and RutaCodigo are not set on it.
            if (_re.Value.Id != 0)
            {
                _e2.Estado = (EstadoPropioEn)_re.Value.EstadoPropioCodigo;
                if (!string.IsNullOrEmpty(_re.Value.EstadoNombre))
                    _e2.EstadoDetalle += _re.Value.EstadoNombre + "\n";
            }



            // IncidenceCode is shown in parentheses only when its text differs from
            // IncidenceStatusCode. For example, 12 against "12" adds nothing, while 7 against "12"
            // adds "(7) " before the description.
            if (_estado.IncidenceCode.ToString() != _estado.IncidenceStatusCode)
            {
                _e2.EstadoDetalle += string.Format("({0}) ", _estado.IncidenceCode);
            }
            _e2.EstadoDetalle += _estado.IncidenceDescription;


            return new ResultVO<EstadoVO[]>(new EstadoVO[] { _e, _e2 });
        }

        /// <summary>
        /// Refreshes a pickup's statuses from the route's web service. It stops early on an empty
        /// ExpedicionRecogida, a missing route, a route whose platform is not Tourline, or an
        /// unknown client. These errors are built as ResultVO&lt;AlbaranVO&gt; and returned through
        /// the base ResultVO.
        /// </summary>
        public override ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p)
        {

            if (string.IsNullOrEmpty(_Rec.ExpedicionRecogida)) return new ResultVO<AlbaranVO>(false, "Sin expedición o recogida para buscar.");

            EstadosBLL eBLL = new EstadosBLL();
            ResultVO<RutaVO> _re = new RutasBLL().BuscarPorRutaCodigo(_Rec.RutaCodigo);
            if (!_re.Ok) return new ResultVO<AlbaranVO>(_re);
            if (_re.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, "Ruta no encontrada.");
            }
            if (_re.Value.PlataformaCodigo != PlataformaEn.Tourline)
            {
                return new ResultVO<AlbaranVO>(false, "Actualización por WebService no disponible para está plataforma.");
            }

            ResultVO<ClienteVO> _rClt = cBLL.BuscarPorCodigo(_Rec.ClienteCodigo);
            if (!_rClt.Ok)
            {
                return new ResultVO<AlbaranVO>(_rClt);
            }
            if (_rClt.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, $"Código de cliente {_Rec.ClienteCodigo} no encontrado.");
            }

            // The route's credentials are the defaults; a record for this client, department and
            // route may replace some of them below.
            string WSPlataformaAgencia = _re.Value.WSPlataformaAgencia;
            string WSPlataformaCliente = _re.Value.WSPlataformaCliente;
            string WSPlataformaUsuario = _re.Value.WSPlataformaUsuario;
            string WSPlataformaClave = _re.Value.WSPlataformaClave;

            ResultVO<WebServiceRutaCliDepVO> _wrcd = wsRCD.BuscarPorClienteDepartamentoRuta(_Rec.ClienteCodigo, _Rec.DptoCodigo, _Rec.RutaCodigo);
            if (!_wrcd.Ok)
            {
                return new ResultVO<AlbaranVO>(_wrcd);
            }
            // When the record has only ClienteWS filled, the route credentials are kept. Otherwise
            // agency, user and key come from the record, even if they are empty, while the client
            // stays the route's.
            if (_wrcd.Value.Id != 0)
            {
                if (!string.IsNullOrEmpty(_wrcd.Value.ClienteWS) &&
                    string.IsNullOrEmpty(_wrcd.Value.AgenciaWS) &&
                    string.IsNullOrEmpty(_wrcd.Value.UsuarioWS) &&
                    string.IsNullOrEmpty(_wrcd.Value.ClaveWS)
                    )
                {
                    string _ClienteWS = _wrcd.Value.ClienteWS;
                    string _DptoCodigo = _wrcd.Value.DepartamentoCodigo;
                }
                else
                {
                    WSPlataformaAgencia = _wrcd.Value.AgenciaWS;
                    WSPlataformaCliente = _re.Value.WSPlataformaCliente;
                    WSPlataformaUsuario = _wrcd.Value.UsuarioWS;
                    WSPlataformaClave = _wrcd.Value.ClaveWS;
                    string _DptoCodigo = _wrcd.Value.DepartamentoCodigo;
                }
            }


            bool _IsTest = true;

            bool _isCustomerCode = false;

            // With no platform client, the last five characters of the client code are used; for
            // example, "0012345678" gives "45678". A code of five characters or fewer is used
            // whole. This case also selects the TlxAgeBLL client below.
            if (string.IsNullOrEmpty(WSPlataformaCliente))
            {
                if ((_Rec.ClienteCodigo.Length - 5) > 0)
                {
                    WSPlataformaCliente = _Rec.ClienteCodigo.Substring(_Rec.ClienteCodigo.Length - 5);
                }
                else
                {
                    WSPlataformaCliente = _Rec.ClienteCodigo;
                }
                _isCustomerCode = true;
            }
            else
            {
                _isCustomerCode = false;
            }

            // Checked after the overrides, so a record with an empty user or key ends the update
            // here.
            if (string.IsNullOrEmpty(WSPlataformaUsuario) || string.IsNullOrEmpty(WSPlataformaClave)) return new ResultVO(false, "No hay usuario o clave para el WebService en la ruta " + _Rec.RutaCodigo);

            List<WsUsuarioVO> _usuario = new List<WsUsuarioVO>();

            // A single user entry carries the chosen client, user and key into whichever service
            // client is initialised.
            _usuario.Add(new WsUsuarioVO(WSPlataformaCliente, WSPlataformaUsuario, WSPlataformaClave, new List<ServicioVO>(), new List<VehiculoVO>(), false));

            // Results start as failures with an empty message, so an unassigned call reads as not
            // Ok.
            ResultVO<BindingList<EstadoEnvioVO>> eEs = new ResultVO<BindingList<EstadoEnvioVO>>(false, "");
            ResultVO<BindingList<RecogidaTLXVO>> eRe = new ResultVO<BindingList<RecogidaTLXVO>>(false, "");
            ResultVO<BindingList<ItemTrackVO>> infTr = new ResultVO<BindingList<ItemTrackVO>>(false, "");
            ResultVO<BindingList<ItemTrackVO>> wsTr = new ResultVO<BindingList<ItemTrackVO>>(false, "");
            TlxAgeBLL bLLage = new TlxAgeBLL();
            TLXBLL bLLlog = new TLXBLL();
            if (_isCustomerCode)
            {
                string _br = "A";
                string _idioma = "ca";
                bLLage.Init(_usuario, WSPlataformaAgencia, _br, _idioma, _IsTest);
                eEs = bLLage.GetEstado("", "", _Rec.ExpedicionRecogida, true, "es-ES", true);
                eRe = bLLage.GetInfoRecogida("", "", true, _Rec.ExpedicionRecogida);
                bLLage.GetShippingTracking("", _Rec.ExpedicionRecogida);
            }
            else
            {
                // A failed initialisation of the TLXBLL client is returned as is.
                ResultVO _rb = bLLlog.Init(_usuario, WSPlataformaAgencia, _IsTest);
                if (!_rb.Ok)
                {
                    return _rb;
                }
                eEs = bLLlog.GetEstado(WSPlataformaCliente, "", _Rec.ExpedicionRecogida, true, "es-ES");
                eRe = bLLlog.GetInfoRecogida(WSPlataformaCliente, "", true, _Rec.ExpedicionRecogida);
                if (eRe.Ok && eRe.Value.Count > 0)
                {
                    bLLage.GetShippingTracking(eRe.Value[0].ClientCode, _Rec.Expedicion);
                }
            }

            // Whether the update goes on depends on the status query alone; the pickup-info and
            // tracking calls do not affect the outcome.
            if (!eEs.Ok)
            {
                return eEs;
            }

            // An empty answer counts as a failure, with a message of its own.
            if (eEs.Value.Count < 1)
            {
                return new ResultVO(false, "No hay estado en el envio.");
            }
            List<EstadoVO> _es = new List<EstadoVO>();
            // Only the first returned shipment's history is mapped. A mapping error is recorded in
            // the progress and that entry is skipped, so the remaining entries are still added.
            foreach (HistoryVO _e in eEs.Value[0].ShippingHistory)
            {
                ResultVO<EstadoVO> _einv = EstadoEquivalente(EstadoTransitoEn.Generacion, _e, _Rec.RutaCodigo);
                if (!_einv.Ok)
                {
                    _p.ErrorAdd(_einv.Message); 
                }
                else
                {
                    // Each mapped entry is tied to this pickup before the list is added.
                    _einv.Value.Recogida = _Rec.Recogida;
                    _es.Add(_einv.Value);
                }
            }

            // A failure while adding the statuses ends the update before the follow-up query.
            ResultVO _eAdd = AgregarEstadosARecogida(_es, _Rec, false);

            if (!_eAdd.Ok) return _eAdd;

            // Tested after the statuses are added, so it sees whatever state
            // AgregarEstadosARecogida leaves on _Rec. Only an in-transit pickup with central
            // status "RECEPCIONAT" is queried again; on the customer-code path the query uses
            // Expedicion rather than ExpedicionRecogida.
            if (_Rec.Estado == EstadoPropioEn.EnTransito && _Rec.EstadoCentral == "RECEPCIONAT")
            {
                if (_isCustomerCode)
                {
                    eEs = bLLage.GetEstado("", "", _Rec.Expedicion, true, "null", true);
                    eRe = bLLage.GetInfoRecogida("", "", true, _Rec.Expedicion);
                    bLLage.GetShippingTracking("", _Rec.Expedicion);
                }
                else
                {
                    eEs = bLLlog.GetEstado(WSPlataformaCliente, "", _Rec.ExpedicionRecogida, true, "es-ES");
                    eRe = bLLlog.GetInfoRecogida(WSPlataformaCliente, "", true, _Rec.ExpedicionRecogida);
                    if (eRe.Ok && eRe.Value.Count > 0)
                    {
                        bLLage.GetShippingTracking(eRe.Value[0].ClientCode, _Rec.Expedicion);
                    }
                }
            }

            // Success is reported after the progress note whatever the follow-up query returned,
            // since its results are not checked.
            _p.InfoAdd($"Recogidas comprobadas {_Rec.Recogida} - {_Rec.ExpedicionRecogida}.");

            return new ResultVO(true);
        }


    }
}
