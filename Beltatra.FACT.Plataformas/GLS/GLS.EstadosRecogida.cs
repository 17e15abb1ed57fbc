/*
 * Fetches the tracking history of one pickup from the remote shipping platform and stores it as
 * pickup states. ActualizarEstados first checks that the pickup has an expedition code, that its
 * route exists and belongs to platform G, and that its client exists, then loads the web-service
 * credentials. It sends an XML request carrying the credential key and the expedition code, and
 * walks the response turning each tracking line into an EstadoVO. The collected states go to
 * AgregarEstadosARecogida, and errors and progress are written to the ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.AsmB2bService; 

namespace Beltatra.FACT.Plataformas.GLS
{
    // ************* BIBLIOGRAFIA ***********************
    // http://www.asmred.com/ws_asm_gls_expediciones.php
    // http://www.asmred.com/doc_web_service_asm_gls_expediciones.php

    /// <summary>
    /// Clase para hacer los llamadas a la plataforma GLS
    /// </summary>
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        #region ActualizarEstados

        /// <summary>
        /// Consulta el seguimiento de la recogida en la plataforma GLS y actualiza sus estados
        /// </summary>
        /// <param name="_Rec">Datos de la recogida en VO</param>
        /// <param name="_p">Errores o información de las llamadas a la plataforma</param>
        /// <returns>Devuelve el resultado de la actualización de los estados de la recogida</returns>
        public override ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            // Prefix identifying the pickup, put in front of every message written to the progress
            // log so errors from batch runs can be traced back.
            string errMsg = "Recogida:" + _Rec.Recogida.ToString() + " - ";
            ResultVO<RutaVO> lResultRuta;
            ResultVO<ClienteVO> lResultCliente;
            ResultVO<CredencialesWS> L_ResultCredenciales;
            ClienteRecogidaGLSVO lClienteRec;
            XNamespace tns;

            // The expedition code is what the tracking request asks for, so without it there is
            // nothing to query and the method stops before any database or service call.
            if (string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
            {
                string L_Err = errMsg + "La recogida no tiene datos de expediciones(Integracion tablet no puso los datos todavia)";

                _p.ErrorAdd(L_Err);

                return new ResultVO<AlbaranVO>(false, L_Err, 0);
            }

            #region Ruta
            // A route whose Id is 0 is treated as not found, in addition to a failed lookup.
            lResultRuta = new RutasBLL().BuscarPorRutaCodigo(_Rec.RutaCodigo);
            if (!lResultRuta.Ok) { return new ResultVO<AlbaranVO>(lResultRuta); }
            if (lResultRuta.Value.Id == 0)
            {
                string lErrMsg = errMsg + "No existe ninguna ruta con la ruta de código";

                _p.ErrorAdd(lErrMsg);

                return new ResultVO<AlbaranVO>(false, lErrMsg, 0);
            }

            // Pickups on routes of any other platform are rejected here, so the tracking codes
            // below are only mapped against routes of platform G.
            if (lResultRuta.Value.PlataformaCodigo != PlataformaEn.G)
            {
                string lErrMsg = errMsg + "la ruta anterior no pertence a la plataforma APG";

                _p.ErrorAdd(lErrMsg);

                return new ResultVO<AlbaranVO>(false, lErrMsg, 0);
            }
            #endregion

            #region Cliente
            // Same pattern as the route: a failed lookup and a result with Id 0 are both reported
            // as errors and stop the update.
            lResultCliente = cBLL.BuscarPorCodigo(_Rec.ClienteCodigo);
            if (!lResultCliente.Ok)
            {
                _p.ErrorAdd(errMsg + lResultCliente.Message);
                return new ResultVO<AlbaranVO>(lResultCliente);
            }
            if (lResultCliente.Value.Id == 0)
            {
                _p.ErrorAdd(errMsg + "No se ha encontrado el cliente con nºCodigo '" + _Rec.ClienteCodigo + "'.");
                return new ResultVO<AlbaranVO>(false, "No se ha encontrado el cliente con nºCodigo '" + _Rec.ClienteCodigo + "'.", 0);
            }
            #endregion

            #region Credenciales de usuario
            // A failure loading credentials is returned as is, without being added to the progress
            // log.
            L_ResultCredenciales = CargarCredenciales(_Rec,true);
            if (!L_ResultCredenciales.Ok) { return new ResultVO<Tuple<string, string>>(L_ResultCredenciales); }
            #endregion

            #region Cliente de recogidas GLS
            // The credential fields are copied into a client object; the UidCliente key is the
            // value sent as the UID attribute of the request.
            lClienteRec = new ClienteRecogidaGLSVO();

            lClienteRec.Codigo = L_ResultCredenciales.Value.WS_CLIENTE;
            lClienteRec.UidCliente = L_ResultCredenciales.Value.WS_CLAVE;
            lClienteRec.Plaza = L_ResultCredenciales.Value.WS_AGENCIACARGO;
            lClienteRec.Agente = string.Empty;
            lClienteRec.Recogidas = new List<RecogidaGLSVO>();
            #endregion

            // Namespace of the request root; the recogidas child is created with no namespace, so
            // it is serialised outside the root's namespace.
            tns = "https://preasmgls.asmred.com/webservice/asmb2b.php";

            //Xml request
            XDocument documento = new XDocument(new XElement(tns + "b2b", new XAttribute("UID", lClienteRec.UidCliente)));
            documento.Element(tns + "b2b").Name = tns.GetName("b2b");
            documento.Declaration = new XDeclaration("1.0", "UTF-8", "");

            // The request asks for a single pickup, identified by its expedition code in the
            // codigo attribute.
            XElement recogidas = new XElement("recogidas", new XAttribute("codigo", _Rec.ExpedicionRecogida));

            documento.Element(tns + "b2b").Add(recogidas);

            // The service proxy is pointed at the same address used as the request namespace.
            FACT.Plataformas.AsmB2bService.b2b ws = new AsmB2bService.b2b();
            ws.Url = "https://preasmgls.asmred.com/webservice/asmb2b.php";

            // The LINQ document is loaded into an XmlDocument because that is the form passed to
            // Tracking.
            XmlDocument Document = new XmlDocument();
            using (XmlReader reader = documento.CreateReader()) { Document.Load(reader); }

            XmlNode retorno = null;
            // Any exception from the service call ends the update with its message as the result,
            // without writing to the progress log.
            try
            {
                retorno = ws.Tracking(Document);
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message);
            }

            List<EstadoVO> estados = new List<EstadoVO>();
            RutaEstadosBLL reBLL = new RutaEstadosBLL();

            // The response is walked as recogidas, then recogida, then lineastracking; each
            // lineastracking element produces exactly one state, and elements with other names are
            // ignored at every level.
            foreach (XmlNode retornoChild in retorno.ChildNodes)
            {
                if (retornoChild.Name == "recogidas")
                {
                    foreach (XmlNode recogidasChild in retornoChild.ChildNodes)
                    {
                        if (recogidasChild.Name == "recogida")
                        {
                            foreach (XmlNode recogidaChild in recogidasChild.ChildNodes)
                            {
                                if (recogidaChild.Name == "lineastracking")
                                {
                                    EstadoVO estado = new EstadoVO();
                                    estado.Recogida = _Rec.Recogida;

                                    string strEstado = "";

                                    // Child elements are handled in document order, and several
                                    // branches depend on that order: estado must come before
                                    // codigo, fecha before hora, and observaciones before codigo
                                    // and delegacion, or their text is lost.
                                    foreach (XmlNode lineastrackingChild in recogidaChild.ChildNodes)
                                    {
                                        if (lineastrackingChild.Name == "fecha")
                                        {
                                            string strEstadoFecha = lineastrackingChild.InnerText ?? "";

                                            //Intentamos parsear la fecha
                                            DateTime lEstadoFecha = DateTime.Now;
                                            // The parsed date is midnight of that day; a date that
                                            // does not match the pattern aborts the whole update,
                                            // so no state from this response is saved.
                                            if (!DateTime.TryParseExact(strEstadoFecha, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out lEstadoFecha))
                                            {
                                                return new ResultVO(false,
                                                    "La fecha del estado '" + strEstadoFecha + "' no concuerda un formato válido. Recogida " + _Rec.ExpedicionRecogida
                                                    );
                                            }

                                            estado.EstadoFecha = lEstadoFecha;
                                        }

                                        if (lineastrackingChild.Name == "hora")
                                        {
                                            string strLineastrackingHora = lineastrackingChild.InnerText ?? "";

                                            //Intentamos parsear la hora
                                            DateTime lLineastrackingHora = DateTime.Now;
                                            if (!DateTime.TryParseExact(strLineastrackingHora, "HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out lLineastrackingHora))
                                            {
                                                return new ResultVO(false,
                                                    "La hora del estado'" + strLineastrackingHora + "' no concuerda un formato válido. Recogida " + _Rec.ExpedicionRecogida
                                                    );
                                            }

                                            // The time is added to the date, so hora "14:35" moves
                                            // the midnight from fecha forward by 14 hours and 35
                                            // minutes; if hora came before fecha, fecha would
                                            // overwrite the time.
                                            estado.EstadoFecha = estado.EstadoFecha.AddHours(lLineastrackingHora.Hour);
                                            estado.EstadoFecha = estado.EstadoFecha.AddMinutes(lLineastrackingHora.Minute);
                                        }

                                        if (lineastrackingChild.Name == "estado")
                                        {
                                            strEstado = lineastrackingChild.InnerText ?? "";
                                        }

                                        if (lineastrackingChild.Name == "codigo")
                                        {
                                            string codigo = lineastrackingChild.InnerText ?? "";

                                            // The remote code is kept as is in EstadoCentral,
                                            // whether or not it maps to an own state.
                                            estado.EstadoCentral = codigo;

                                            EstadoTipoEn lEstadoTipo = EstadoTipoEn.Default;
                                            // Only a status text equal to ENTREGADO, in any letter
                                            // case, makes the lookup search for an end-type state;
                                            // every other text searches the default type.
                                            if (strEstado.ToUpperInvariant() == "ENTREGADO") { lEstadoTipo = EstadoTipoEn.Fin; }

                                            // Maps the remote code to the company's own state, for
                                            // pickups, the chosen state type and this pickup's
                                            // route.
                                            ResultVO<RutaEstadoVO> rEstado = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Recogida, lEstadoTipo, codigo, _Rec.RutaCodigo);
                                            // A failed lookup is logged but does not stop
                                            // processing of the remaining lines.
                                            if (!rEstado.Ok) { _p.ErrorAdd(errMsg + rEstado.Message); }

                                            // Id 0 means no mapping exists for this code, and the
                                            // state keeps its default Estado and detail text.
                                            if (rEstado.Value.Id != 0)
                                            {
                                                estado.Estado = (EstadoPropioEn)rEstado.Value.EstadoPropioCodigo;
                                                // The own state name is put in front of the detail
                                                // built so far, for example "Name - observations".
                                                estado.EstadoDetalle = rEstado.Value.EstadoPropioNombre + " - " + estado.EstadoDetalle;
                                            }
                                        }

                                        if (lineastrackingChild.Name == "observaciones")
                                        {
                                            string codigo = lineastrackingChild.InnerText ?? "";
                                            // Observations replace any detail text already set,
                                            // including a state name added by an earlier codigo
                                            // element.
                                            estado.EstadoDetalle = codigo;
                                        }

                                        if (lineastrackingChild.Name == "delegacion")
                                        {
                                            string delegacion = lineastrackingChild.InnerText ?? "";
                                            if (!string.IsNullOrEmpty(delegacion))
                                            {
                                                // The delegation is appended only when it has text,
                                                // giving for example "observations - Dto. de X".
                                                estado.EstadoDetalle = estado.EstadoDetalle + " - Dto. de " + delegacion;
                                            }
                                        }
                                    }

                                    estados.Add(estado);
                                }
                            }
                        }
                    }
                }
            }
            // States are saved only after the whole response has been parsed, so a parse error
            // above leaves the pickup unchanged.
            var res = AgregarEstadosARecogida(estados, _Rec, false);
            if (!res.Ok)
            {
                return res;
            }

            // Success is logged with both the internal pickup number and its expedition code.
            _p.InfoAdd(
                    String.Format("Recogida {0} - {1}", _Rec.Recogida, _Rec.ExpedicionRecogida));

            return new ResultVO(true);
        }

        #endregion
    }
}
