/*
 * Transmits delivery notes on a DINAPAQ route to a remote shipping web service, acting as a
 * bridge. AlbaranTransmitirComoPuente first checks that all notes share one DINAPAQ route. It then
 * drops notes that already carry a shipment or a linked pickup, logs in once, and asks
 * RecuperarEnvio whether each remaining note already exists remotely. Notes found with today's
 * date go through ActualizarEnvioTipsa, which maps the note and route onto the GrabaEnvio16 call
 * and writes the returned shipment number back onto the note; notes not found become lines of a
 * text file that the user saves. Progress, errors and cancellation all pass through the shared
 * ProgresoVO, whose counters are reset at the start of each phase.
 */
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Registers one delivery note on the web service using an already-open session ID, and
        /// returns the same note object with ExpedicionNumero and ExpedicionFecha filled in. The
        /// note is changed in place: default agency codes and ArticuloRuta are written to it before
        /// the call, so they stay set even if the transmission then fails.
        /// </summary>
        internal ResultVO<AlbaranVO> ActualizarEnvioTipsa(string strSesion, AlbaranVO _alb, RutaVO _ruta, bool nuevoEnvio)
        {
            if (_alb == null)
            {
                return new ResultVO<AlbaranVO>(false, "El albaran es nulo", 0);
            }

            // A new client is built on every call, and the session obtained from Login travels in
            // the ROClientIDHeader rather than as a method argument.
            DinaWebService.WebServService Client = new DinaWebService.WebServService();
            Client.Url = this.URLEndPoint;
            Client.ROClientIDHeaderValue = new FACT.Plataformas.DinaWebService.ROClientIDHeader();
            Client.ROClientIDHeaderValue.ID = strSesion;
            string Resultado = "";
            string csError = "";
            bool resWS = false;

            #region datos
            // Empty charge or origin agency codes fall back to the route's platform agency. The
            // shipment number built at the end of the method reads these same fields.
            if (string.IsNullOrEmpty(_alb.AgenciaCargoCodigo)) { _alb.AgenciaCargoCodigo = _ruta.WSPlataformaAgencia; }
            if (string.IsNullOrEmpty(_alb.AgenciaOrigenCodigo)) { _alb.AgenciaOrigenCodigo = _ruta.WSPlataformaAgencia; }

            // The local article code must have an equivalence on this route. If the lookup fails,
            // its ResultVO is passed back unchanged and nothing is sent.
            ResultVO<ArticuloRutaEquivalenciaVO> artRes = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_ruta.RutaCodigo, _alb.ArticuloCodigo);
            if (!artRes.Ok)
            {
                return new ResultVO<AlbaranVO>(artRes);
            }
            _alb.ArticuloRuta = artRes.Value.ArticuloRutaCodigo;

            String txtCuentaCargo = _alb.AgenciaCargoCodigo;
            String txtOficinaOrigen = _alb.AgenciaOrigenCodigo;
            DateTime dtFechaEnvio = _alb.Fecha;
            String txtCuentaReceptora = _alb.AgenciaDestinoCodigo;
            String txtArticulo = _alb.ArticuloRuta;
            String txtCodigoCliente = _alb.ClienteCodigo;
            String txtDepartamento = _alb.DepartamentoCodigo;
            String txtRemiNombre = _alb.Remitente.Nombre;
            String txtRemiLocalidad = _alb.Remitente.Poblacion;
            String txtRemiProvincia = _alb.Remitente.Provincia;
            String txtRemiTelefono = _alb.Remitente.Telefono;

            // When the route defines a platform client, the note is sent under that client code
            // instead of its own. The department stays visible by being appended to the sender
            // name, e.g. 'Name' with department 'D1' becomes 'Name / D1 '.
            if (!string.IsNullOrEmpty(_ruta.WSPlataformaCliente))
            {
                if (!string.IsNullOrWhiteSpace(_alb.DepartamentoCodigo))
                {
                    txtRemiNombre += " / " + _alb.DepartamentoCodigo + " ";
                }
                txtCodigoCliente = _ruta.WSPlataformaCliente;
            }

            String txtCdDestinatario = _alb.Destinatario.Nombre;
            String txtLocalidadDestino = _alb.Destinatario.Poblacion;

            String txtCPdestinatario = _alb.Destinatario.CodigoPostal;
            String txtCPremitente = _alb.Remitente.CodigoPostal;

            // Applies only when the route asks for substitution and has a postal code. A side
            // whose agency is the route's own agency gets the agency's postal code and town
            // instead of the customer's.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
            {
                if (_alb.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
                {
                    txtCPdestinatario = _ruta.CodigoPostalAgencia;
                    txtLocalidadDestino = _ruta.PoblacionAgencia;
                }
                if (_alb.AgenciaOrigenCodigo == _ruta.AgenciaCodigo)
                {
                    txtCPremitente = _ruta.CodigoPostalAgencia;
                    txtRemiLocalidad = _ruta.PoblacionAgencia;
                }
            }

            String txtRemiTelefonoDestinatario = _alb.Destinatario.Telefono;

            // Return-shipment reference sent to the service: the note number zero-padded to 10
            // digits, e.g. 1234 becomes '0000001234'.
            string txtEnvioRegreso = _alb.Albaran.ToString().PadLeft(10, '0'); ;

            // An origin expedition longer than 21 characters supplies the reference instead, taken
            // from its characters 12 to 21. The length check keeps Substring(12, 10) in range.
            if (!string.IsNullOrEmpty(_alb.ExpedicionOrigen) && _alb.ExpedicionOrigen.Length > 21)
            {
                txtEnvioRegreso = _alb.ExpedicionOrigen.Substring(12, 10);
            }

            Int32 txtBultos = _alb.Bultos;
            Double txtPesoTotal = Convert.ToDouble(_alb.Peso);
            Double txtAlto = Convert.ToDouble(_alb.Alto);
            Double txtAncho = Convert.ToDouble(_alb.Ancho);
            Double txtLargo = Convert.ToDouble(_alb.Largo);
            Double txtReembolso = Convert.ToDouble(_alb.Reembolso);
            Double txtValor = Convert.ToDouble(_alb.Valor);
            Double txtAnticipo = Convert.ToDouble(_alb.Anticipo);
            Double txtCobrarCuentaCliente = Convert.ToDouble(_alb.CobrarCuentaCliente);
            String txtObservaciones = _alb.Observaciones;
            Boolean chkSabadoEntrega = _alb.SabadoEntrega;
            Boolean chkRetornoCon = _alb.RetornoCon;
            Boolean chkRecepCargo = _alb.GestionOrigen;
            Boolean chkEntregaCargo = _alb.GestionDestino;

            // Freight amounts are sent only for carriage-forward notes, otherwise both stay 0. The
            // taxable base is sent as the freight and Total minus BaseImponible as the remainder,
            // e.g. base 100 and total 121 give 100 and 21.
            Double imporporte = 0;
            Double importedebido = 0;
            if (_alb.PortesDebido)
            {
                imporporte = Convert.ToDouble(_alb.BaseImponible);
                importedebido = Convert.ToDouble(_alb.Total - _alb.BaseImponible);
            }

            Boolean chkAcuseRecibo = _alb.AcuseCon;
            String txtReferencia = _alb.Referencia1;


            String txtContacto = _alb.Destinatario.Contacto;
            Boolean chkSMS = _alb.Destinatario.NotificacionesSMS;
            Boolean chkAviso = _alb.Destinatario.NotificacionesEmail;
            String txtRecepTelefono = _alb.Destinatario.Movil;
            String txtRecepEmail = _alb.Destinatario.Email;

            // Route settings can override the consignee's own notification preferences, but only
            // to switch them off.
            if (_ruta.NoTransmitirAvisosSMSDestinatario) { chkSMS = false; }
            if (_ruta.NoTransmitirAvisosEmailDestinatario) { chkAviso = false; }

            #endregion

            #region Transmitir envío

            try
            {

                // The call is positional, so the argument order must match the service signature
                // exactly. Only the returned string, the remote shipment identifier, is read after
                // the call.
                Resultado = Client.GrabaEnvio16(
                                    txtCuentaCargo, // Cuenta de cargo
                                    txtOficinaOrigen, // Cuenta de admisión
                                    dtFechaEnvio, // Fecha de envio
                                    txtCuentaReceptora, // Cta Asociada Receptora
                                    txtArticulo, // Código de articulo
                                    txtCodigoCliente, // Código de cliente
                                    txtDepartamento, // departamento
                                    txtRemiNombre, //Nombre
                                    _alb.Remitente.Via, // via publica
                                    _alb.Remitente.Direccion,
                                    _alb.Remitente.Numero, // Numero
                                    _alb.Remitente.Piso, // Piso
                                    txtRemiLocalidad, //remite Poblacion
                                    txtCPremitente,  //remite CP
                                    txtRemiProvincia, //remite Provincia
                                    txtRemiTelefono, // remite telefono
                                    txtCdDestinatario, //Nombre
                                    _alb.Destinatario.Via,
                                    _alb.Destinatario.Direccion,
                                    _alb.Destinatario.Numero,
                                    _alb.Destinatario.Piso,
                                    txtLocalidadDestino,
                                    txtCPdestinatario,
                                    _alb.Destinatario.Provincia,
                                    txtRemiTelefonoDestinatario,
                                    0,
                                    txtBultos,
                                    txtPesoTotal,
                                    txtAlto,
                                    txtAncho,
                                    txtLargo,
                                    txtReembolso,
                                    txtValor,
                                    txtAnticipo,
                                    txtCobrarCuentaCliente,
                                    txtObservaciones,
                                    chkSabadoEntrega, // entrega sábado
                                    chkRetornoCon, // Retorno contra
                                    chkRecepCargo, // Recep Cargo
                                    chkEntregaCargo, // Entrega cargo
                                    false,
                                    chkAcuseRecibo, // acuse
                                    txtReferencia, // referencia
                                    "",
                                    imporporte,
                                    importedebido,
                                    _alb.PortesDebido,
                                    txtContacto, //Contacto
                                    chkSMS, //SMS
                                    chkAviso, //Email
                                    txtRecepTelefono, //Movil
                                    txtRecepEmail, //Email
                                    DateTime.MinValue,
                                    DateTime.MaxValue,
                                    "",
                                    0,
                                    false,
                                    txtEnvioRegreso,
                                    "",
                                    "",
                                    "",
                                    false,
                                    out double Peso,
                                    out double Alto,
                                    out double Ancho,
                                    out double Largo,
                                    out double CosteRembolso,
                                    out double Anticipo,
                                    out DateTime FechaUltimaCargaEnvio,
                                    out string DescEstado,
                                    out DateTime FechaEntrega,
                                    out double ImportePortes,
                                    out bool Retorno,
                                    out string diammgEtiqueta,
                                    out string _,
                                    out double _,
                                    out string _,
                                    out string _,
                                    out string _,
                                    out string _,
                                    out bool _,
                                    out string _,
                                    out DateTime _,
                                    out string _,
                                    out int _,
                                    out int _,
                                    out string _,
                                    out string _,
                                    out string _,
                                    out string _,
                                    out string _,
                                    out string _,
                                    out string _);

                // An empty reply counts as a failure; any non-empty string is accepted as the new
                // shipment number.
                if (Resultado.Length == 0)
                {
                    resWS = false;
                    csError = "Error interno";
                }
                else
                {
                    resWS = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call are turned into a failed result carrying the
                // exception message instead of being propagated.
                csError = "Error interno WS: " + ex.Message;
                resWS = false;
            }

            if (!resWS)
            {
                return new ResultVO<AlbaranVO>(false, "Error al transmitir:" + csError, 0);
            }

            #endregion

            // The shipment number is the charge agency, then the origin agency, then the service
            // reply, e.g. '01', '02' and '777' give '0102777'.
            _alb.ExpedicionNumero = _alb.AgenciaCargoCodigo + _alb.AgenciaOrigenCodigo + Resultado;
            _alb.ExpedicionFecha = DateTime.Now;

            return new ResultVO<AlbaranVO>(_alb, true, "ok", 1);

        }

        /// <summary>
        /// Processes a batch of notes for one DINAPAQ route in three phases: filtering, remote
        /// identification, then export or update. The returned ResultVO reports early validation
        /// failures, while per-note problems are only added to _p as errors. At the end it holds
        /// the outcome of the last aBLL.Actualizar call, or the initial Ok when no identified note
        /// reached that call.
        /// </summary>
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            ResultVO result = new ResultVO();
            result.Ok = true;
            // Progress is first measured against the full input count; it is reset later for each
            // phase.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Alb.Count;
            string ServicioIdentificado = string.Empty;

            // An empty list returns here, before _Alb[0] is read below.
            if (_Alb.Count == 0)
            {
                return new ResultVO<AlbaranVO>(false, "No hay albaranes seleccionados", 0);
            }

            // The route is taken from the first note; the loop below then requires every note to
            // carry the same route code.
            ResultVO<RutaVO> rutares = rBLL.BuscarPorRutaCodigo(_Alb[0].RutaCodigo);
            if (!rutares.Ok)
            {
                return new ResultVO<AlbaranVO>(rutares);
            }
            // An Id of 0 means the lookup succeeded but found no route.
            if (rutares.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, General.msgNoExiste, 0);
            }
            if (rutares.Value.PlataformaCodigo != PlataformaEn.DINAPAQ)
            {
                return new ResultVO<AlbaranVO>(false, "La ruta no es de Dinapaq", 0);
            }

            for (int alb = 0; alb < _Alb.Count; alb++)
            {
                if (rutares.Value.RutaCodigo != _Alb[alb].RutaCodigo)
                {
                    return new ResultVO<AlbaranVO>(false, "Las rutas no coinciden", 0);
                }
            }

            BindingList<AlbaranVO> blFiltrados = new BindingList<AlbaranVO>();

            // Notes that already have a shipment number or a linked pickup are reported and
            // excluded, so none of them is sent again.
            for (int alb = 0; alb < _Alb.Count; alb++)
            {
                AlbaranVO al = _Alb[alb];
                if (string.IsNullOrEmpty(al.ExpedicionNumero) && string.IsNullOrEmpty(al.RecogidaAsociada))
                {
                    blFiltrados.Add(al);
                }
                else
                {
                    _p.ErrorAdd("Albaran " + al.Albaran.ToString().PadLeft(10, '0') + " ya tiene un envio de " + al.ExpedicionNumero + ".");
                }
            }

            if(blFiltrados.Count == 0)
            {
                return new ResultVO<AlbaranVO>(false, "No hay albaranes seleccionados", 0);
            }

            // One login serves the whole batch: its session string is reused for every
            // RecuperarEnvio and ActualizarEnvioTipsa call.
            ResultVO<string> logRes = Login(rutares.Value);
            if (!logRes.Ok)
            {
                return new ResultVO<AlbaranVO>(false, logRes.Message, 0);
            }

            BindingList<AlbaranVO> blIdentificados = new BindingList<AlbaranVO>();
            BindingList<AlbaranVO> blNoIdentificados = new BindingList<AlbaranVO>();
            BindingList<AlbaranVO> blIdentificadosEnExportar = new BindingList<AlbaranVO>();

            _p.Contador = 0;
            _p.Maximo = blFiltrados.Count;
            for (int alb = 0; alb < blFiltrados.Count; alb++)
            {
                _p.Contador += 1;

                AlbaranVO al = blFiltrados[alb];
                // Uses the same reference rule as ActualizarEnvioTipsa, so the lookup searches for
                // the number that would be sent.
                string uncnumbre = al.Albaran.ToString().PadLeft(10, '0');
                if (!string.IsNullOrEmpty(al.ExpedicionOrigen) && al.ExpedicionOrigen.Length > 21)
                {
                    uncnumbre = al.ExpedicionOrigen.Substring(12, 10);
                }
                // Notes with no charge or origin agency are skipped here, so for this batch the
                // route-based defaults in ActualizarEnvioTipsa are never reached.
                if (string.IsNullOrWhiteSpace(al.AgenciaCargoCodigo))
                {
                    _p.ErrorAdd("Albaran " + uncnumbre + " no actualizado. Cta Cargo no seleccionada");
                    continue;
                }
                if (string.IsNullOrWhiteSpace(al.AgenciaOrigenCodigo))
                {
                    _p.ErrorAdd("Albaran " + uncnumbre + " no actualizado. Cta Origen no seleccionada");
                    continue;
                }
                // Key shown in progress and error messages: charge agency, then destination
                // agency, then the reference.
                string clavealbaran = al.AgenciaCargoCodigo + al.AgenciaDestinoCodigo + uncnumbre;

                _p.Mensaje = "Comprobando albarán " + clavealbaran + ". En Beltatra.0 no es posible identificarlo. Comprobemos si ya ha sido transmitido en TIPSA.";
                // A failed lookup is treated like a note that was not found: the note goes to the
                // export list instead of stopping the batch.
                ResultVO<AlbaranVO> identificar = RecuperarEnvio(al.AgenciaCargoCodigo, al.AgenciaOrigenCodigo, uncnumbre, logRes.Value, _p);

                if (identificar.Ok && !string.IsNullOrWhiteSpace(identificar.Value.ExpedicionNumero))
                {
                    // Only a remote shipment dated today (local calendar day) is accepted, and its
                    // ExpedicionUID is copied onto the local note for the update phase. A match
                    // from another day is reported, and the note is left out of both lists.
                    if (identificar.Value.Fecha.Date.Ticks == DateTime.Now.Date.Ticks)
                    {
                        al.ExpedicionUID = identificar.Value.ExpedicionUID;

                        blIdentificados.Add(al);
                    }
                    else
                    {
                        _p.ErrorAdd("Albarán " + clavealbaran + " no actualizado. Expedición " + uncnumbre + " realizada en otra fecha.");
                    }
                }
                else
                {
                    blNoIdentificados.Add(al);
                }
            }

            _p.Contador = 0;
            _p.Mensaje = "";

            // Albaranes no identificados
            if (blNoIdentificados.Count > 0)
            {
                _p.Maximo = blNoIdentificados.Count;
                _p.Mensaje = "Exportar albaranes no identificados";

                // The first line of the file is the route's agency code and each exported note
                // adds one line, so Count > 1 below means at least one note was exported.
                List<string> Generar = new List<string>();
                Generar.Add(rutares.Value.AgenciaCodigo);
                for (int alb = 0; alb < blNoIdentificados.Count; alb++)
                {
                    var res = blNoIdentificados[alb];
                    // Cancellation is checked before each note; lines already added are still
                    // offered for saving.
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador += 1;
                    ServicioIdentificado = string.Format("N {0}.{1} {2}", res.Albaran, res.ClienteCodigo, res.ArticuloCodigo);

                    // A note whose line can't be built is reported and left out of both the file
                    // and the state update.
                    ResultVO<string> csurlres = expBLL.Exportacion2Dinapaq_TodosLosCampos_Txt_Linea(res, rutares.Value);
                    if (!csurlres.Ok)
                    {
                        _p.ErrorAdd("Albaran no exportado: " + ServicioIdentificado + " - " + csurlres.Message);
                        continue;
                    }
                    else
                    {
                        Generar.Add(csurlres.Value);
                        blIdentificadosEnExportar.Add(res);
                    }
                }

                if (Generar.Count > 1)
                {
                    // Guardamos el fichero generado
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    // The default file name is the platform agency, '_', today's date as ddMMyyyy
                    // and '.txt'. When the route has a platform client, that client and '_' go in
                    // front.
                    saveFileDialog1.FileName = rutares.Value.WSPlataformaAgencia + "_" + DateTime.Now.ToString("ddMMyyyy") + ".txt";
                    if(!string.IsNullOrEmpty(rutares.Value.WSPlataformaCliente))
                    {
                        saveFileDialog1.FileName = rutares.Value.WSPlataformaCliente + "_" + saveFileDialog1.FileName;
                    }
                    string RutaFichero = "";
                    // Shows a modal WinForms dialog, so the method must run where such a dialog
                    // can be shown. Cancelling the dialog writes no file and records no states.
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // If writing fails, the export list is cleared, so the loop below marks no
                        // note as exported.
                        try
                        {
                            File.WriteAllLines(saveFileDialog1.FileName, Generar.ToArray(), Encoding.Default);
                            RutaFichero = Path.GetFileName(saveFileDialog1.FileName);
                            // The header line is left out of the reported count.
                            _p.InfoAdd(string.Format("Exportado fichero '{0}' con {1} albaranes", RutaFichero, Generar.Count - 1));
                        }
                        catch (Exception ex) { _p.ErrorAdd(ex.Message); blIdentificadosEnExportar.Clear(); }

                        // Actualizamos estados propios
                        foreach (AlbaranVO res in blIdentificadosEnExportar)
                        {
                            string descEstado = @"Exportado fichero '" + RutaFichero + @"'     " + "                ";
                            // The first state that can't be saved ends the whole method with that
                            // error, and the identified phase below is skipped.
                            ResultVO reseXp = GrabarEstadoPropio(res, EstadoPropioEn.INFO, descEstado);
                            if (!reseXp.Ok)
                            {
                                return new ResultVO<AlbaranVO>(reseXp);
                            }
                        }
                    }
                    else
                    {
                        _p.AlertaAdd(General.msgProcesoCancelado);
                    }
                }
            }

            // Albaranes identificados
            _p.Contador = 0;
            _p.Maximo = blIdentificados.Count;
            // Identified notes are sent again through ActualizarEnvioTipsa, then marked
            // TRANSMITIDO and saved locally. This phase still runs after the export phase stops on
            // cancellation.
            foreach (AlbaranVO res in blIdentificados)
            {
                _p.Contador += 1;
                _p.Mensaje = string.Format("Identificando {0}", res.Albaran);

                // Passes the batch session. On success the note now carries the new shipment
                // number and date.
                ResultVO<AlbaranVO> identificar = ActualizarEnvioTipsa(logRes.Value, res, rutares.Value, false);
                if (!identificar.Ok)
                {
                    _p.ErrorAdd("Albaran no actualizado: " + ServicioIdentificado + " - " + identificar.Message);
                    continue;
                }
                string descEstado = "Identificado envio: " + res.ExpedicionNumero;
                // A state that can't be recorded ends the method at once, and the notes after it
                // in the list are not processed.
                ResultVO reseIp = GrabarEstadoPropio(res, EstadoPropioEn.TRANSMITIDO, descEstado);
                if (!reseIp.Ok)
                {
                    return new ResultVO<AlbaranVO>(reseIp);
                }
                // Saves the shipment data written onto the note. A failed save is only reported;
                // the TRANSMITIDO state already recorded is kept.
                result = aBLL.Actualizar(res);
                if (!result.Ok)
                {
                    _p.ErrorAdd("Albaran actualizado en Beltatra.0 pero no actualizado: " + ServicioIdentificado + " - " + result.Message);
                    continue;
                }

                // Cancellation is checked only after a note has been fully handled, so the current
                // note always completes.
                if (_p.EsCancelar)
                {
                    _p.AlertaAdd(General.msgProcesoCancelado);
                    break;
                }
            }

            // Progress is closed only on this path; none of the early returns above calls Final.
            _p.Final();

            return result;
        }



    }
}
