/*
 * Fills platform data for a carrier platform: it seeds a fixed table of article code pairs for one
 * route, and it refreshes delivery notes with measurements queried from the platform's web
 * service. RecuperarVolvesPlataforma takes the route of the first note and checks that it belongs
 * to DINAPAQ. It logs in once through Login and reuses that session for every note's
 * RecuperarEnvio and RecuperarBultos calls. A note is saved only when something changed. The
 * ProgresoVO argument carries the counter, alerts, errors and cancellation between caller and
 * loop.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Reportes;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Builds 39 fixed pairs of article codes bound to the given route, then inserts inside one
        /// transaction only those pairs that the route does not already have, so running it again
        /// adds nothing twice.
        /// </summary>
        public ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            List<ArticuloRutaVO> lstAR = new List<ArticuloRutaVO>();
            lstAR.Add(new ArticuloRutaVO("STD024", "ST024", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD030", "ST030", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD046", "ST046", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD075", "ST075", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD110", "ST110", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD170", "ST170", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD200", "ST200", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STD350", "ST350", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR024", "RT024", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR030", "RT030", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR046", "RT046", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR075", "RT075", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR110", "RT110", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR170", "RT170", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR200", "RT200", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("STR350", "RT350", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW024", "MRW024", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW030", "MRW030", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW046", "MRW046", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW075", "MRW075", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW110", "MRW110", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW170", "MRW170", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW200", "MRW200", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("MRW350", "MRW350", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR024", "PR24", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR030", "PR30", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR046", "PR46", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR075", "PR75", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR110", "PR110", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR170", "PR170", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR200", "PR200", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTR350", "PR350", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD024", "PPU24", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD030", "PPU30", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD046", "PPU46", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD075", "PPU75", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD110", "PPU110", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD170", "PPU170", _RutaCodigo));
            lstAR.Add(new ArticuloRutaVO("PTD200", "PPU200", _RutaCodigo));

            ArticuloRutasBLL ARBLL = new ArticuloRutasBLL();
            // If any Grabar fails, the early return leaves this using block without reaching
            // TransaccionFinalizar(true, ...), so the commit at the end of the loop is skipped.
            using (ResultVO<TransaccionVO> transaccion = ARBLL.TransaccionIniciar())
            { 
                foreach (ArticuloRutaVO AR in lstAR)
                {
                    // Procesados == 0 means the lookup found no existing row for this article and
                    // route, which is the only case that gets written.
                    if (ARBLL.BuscarPorArticuloCodigoYRutaCodigo(AR.ArticuloCodigo, AR.RutaCodigo, transaccion.Value).Procesados == 0)
                    {
                        ResultVO r = ARBLL.Grabar(AR, transaccion.Value);
                        if (!r.Ok)
                        {
                            return r;
                        }
                    }
                }
                ARBLL.TransaccionFinalizar(true, transaccion.Value);
            }

            // Procesados reports the size of the whole list (39), not how many rows were inserted,
            // so a rerun still reports 39.
            return new ResultVO(true, "", 0, 0) { Procesados = lstAR.Count };
        }

        /// <summary>
        /// Processes the notes in order and reports per-note results through _p; it returns failure
        /// only for setup problems, cancellation, a mixed route or a failed save, while per-note
        /// query problems become alerts or errors and the loop continues.
        /// </summary>
        public override ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _ListAlb, ProgresoVO _p)
        {
            // Maximo is set before the empty check, so an empty list still leaves the progress at
            // 0 of 0.
            _p.Maximo = _ListAlb.Count;
            _p.Contador = 0;
            if (_ListAlb.Count == 0)
            {
                return new ResultVO(true, "", 0, 0);
            }

            // Only the first note's route is looked up; its credentials and platform check apply
            // to the whole batch.
            ResultVO<RutaVO> rresRuta = new RutasBLL().BuscarPorCodigo(_ListAlb[0].RutaCodigo);
            if (!rresRuta.Ok)
            {
                return rresRuta;
            }
            if (rresRuta.Value.PlataformaCodigo != PlataformaEn.DINAPAQ)
            {
                return new ResultVO(false, "La ruta no es DINAPAQ", 0, 0);
            }

            // A single login happens before the loop, and its session string is passed to every
            // platform query below.
            ResultVO<string> ressesion = Login(rresRuta.Value.WSPlataformaAgencia, rresRuta.Value.WSPlataformaCliente, rresRuta.Value.WSPlataformaUsuario, rresRuta.Value.WSPlataformaClave, rresRuta.Value.WSPlataformaDepartamento);
            if (!ressesion.Ok)
            {
                // Note numbers are zero-padded to ten digits in messages, e.g. 1234 becomes
                // "0000001234".
                _p.ErrorAdd(_ListAlb[0].Albaran.ToString().PadLeft(10, '0') + ressesion.Message);
                return ressesion;
            }
            string sesion = ressesion.Value;
            foreach (AlbaranVO alb in _ListAlb)
            {
                _p.Contador++;
                // The counter is incremented before the cancel check, so it includes the note
                // being skipped; notes already saved earlier in the loop stay saved.
                if (_p.EsCancelar)
                {
                    return new ResultVO(false, "Recuperar Volves Plataforma cancelado", 0, 0);
                }
                string albNum = alb.Albaran.ToString().PadLeft(10, '0');
                // A note on another route stops the batch partway, after earlier notes may already
                // have been written.
                if (alb.RutaCodigo != rresRuta.Value.RutaCodigo)
                {
                    return new ResultVO(false, "La ruta tiene que ser la misma en todos los albaranes", 0, 0);
                }
                bool hayDatosNuevos = false;
                if (string.IsNullOrEmpty(alb.ExpedicionNumero))
                {
                    _p.AlertaAdd(albNum + " no se puede consultar la plataforma porque no tiene número de expedición de la plataforma");
                    continue;
                }
                // This guard keeps Substring(12) below from throwing: a 12-character number yields
                // an empty string, and a 14-character number yields its last two characters.
                if (alb.ExpedicionNumero.Length < 12)
                {
                    _p.AlertaAdd(albNum + " no se puede consultar la plataforma porque su número de expedición de la plataforma es incorrecto");
                    continue;
                }

                ResultVO<AlbaranVO> res = RecuperarEnvio(alb.AgenciaCargoCodigo, alb.AgenciaOrigenCodigo, alb.ExpedicionNumero.Substring(12), sesion, _p);
                if (!res.Ok)
                {
                    _p.ErrorAdd(albNum + " no se ha podido consulta el envio. " + res.Message);
                    continue;
                }
                // These checks compare the note's central measures with the shipment's values; the
                // values are then copied over regardless of the result.
                if (alb.CentralAlto != res.Value.CentralAlto)
                {
                    hayDatosNuevos = true;
                }
                if (alb.CentralAncho != res.Value.CentralAncho)
                {
                    hayDatosNuevos = true;
                }
                if (alb.CentralLargo != res.Value.CentralLargo)
                {
                    hayDatosNuevos = true;
                }
                if (alb.CentralPeso != res.Value.CentralPeso)
                {
                    hayDatosNuevos = true;
                }
                alb.CentralAlto = res.Value.CentralAlto;
                alb.CentralAncho = res.Value.CentralAncho;
                alb.CentralLargo = res.Value.CentralLargo;
                alb.CentralPeso = res.Value.CentralPeso;
                // Local measures are filled from the platform only when all four are zero; if any
                // one is non-zero, all four local values are kept.
                if (alb.Peso == 0 && alb.Alto == 0 && alb.Ancho == 0 && alb.Largo == 0)
                { 
                    if (alb.Alto != res.Value.Alto)
                    {
                        hayDatosNuevos = true;
                    }
                    if (alb.Ancho != res.Value.Ancho)
                    {
                        hayDatosNuevos = true;
                    }
                    if (alb.Largo != res.Value.Largo)
                    {
                        hayDatosNuevos = true;
                    }
                    if (alb.Peso != res.Value.Peso)
                    {
                        hayDatosNuevos = true;
                    }
                    alb.Alto = res.Value.Alto;
                    alb.Ancho = res.Value.Ancho;
                    alb.Largo = res.Value.Largo;
                    alb.Peso = res.Value.Peso;
                }
                // Both volume fields are cleared on every pass and do not count as a change by
                // themselves.
                alb.CentralVolumen = 0;
                alb.CentralVolumetrico = 0;
                if (alb.SabadoEntrega != res.Value.SabadoEntrega)
                {
                    alb.SabadoEntrega = res.Value.SabadoEntrega;
                    hayDatosNuevos = true;
                }
                // An existing expedition UID is never overwritten; it is only filled when empty.
                if (string.IsNullOrEmpty(alb.ExpedicionUID))
                {
                    alb.ExpedicionUID = res.Value.ExpedicionUID;
                    hayDatosNuevos = true;
                }

                // If the package query fails, the central values taken from the shipment above are
                // kept without any message.
                ResultVO<List<BultoVO>> resBul = RecuperarBultos(alb.AgenciaCargoCodigo, alb.AgenciaOrigenCodigo, alb.ExpedicionNumero.Substring(12), sesion, _p);
                if (resBul.Ok)
                {

                    decimal centralAlto = 0;
                    decimal centralAncho = 0;
                    decimal centralLargo = 0;
                    decimal centralPeso = 0;
                    decimal centralVolumenTotal = 0;
                    if (resBul.Value.Count == 1) // La POS dice que en contenedor no nos dice las dimensiones asique calculamos la del UNICO bulto del albaran
                    {
                        centralAlto = resBul.Value[0].Alto;
                        centralAncho = resBul.Value[0].Ancho;
                        centralLargo = resBul.Value[0].Largo;
                        centralPeso = resBul.Value[0].Peso;
                    }
                    else // En el caso de contenedor dividimos el volumen entre lado 1 ni + ni – que son los centimetros del lado de un cubo con el mismo volumen. Ese lado del volumen es la centralAltura, centralAncho y centralLargo.
                    { 
                        // An empty package list also reaches this branch, giving weight 0 and a
                        // side computed from a total volume of 0.
                        foreach (BultoVO b in resBul.Value)
                        {
                            centralPeso += b.Peso;
                            centralVolumenTotal += Util.Lado2Vol(b.Largo, b.Alto, b.Ancho);
                        }
                        decimal lado = Util.Vol2Lado(centralVolumenTotal);
                        centralLargo = lado;
                        centralAncho = lado;
                        centralAlto = lado;
                    }

                    // By this point the central fields already hold the shipment values copied
                    // above, so these checks detect differences between the package-based values
                    // and the shipment, not the note's original values; flags raised earlier stay
                    // set.
                    if (alb.CentralAlto != centralAlto)
                    {
                        hayDatosNuevos = true;
                    }
                    if (alb.CentralAncho != centralAncho)
                    {
                        hayDatosNuevos = true;
                    }
                    if (alb.CentralLargo != centralLargo)
                    {
                        hayDatosNuevos = true;
                    }
                    if (alb.CentralPeso !=  centralPeso)
                    {
                        hayDatosNuevos = true;
                    }

                    alb.CentralAlto = centralAlto;
                    alb.CentralAncho = centralAncho;
                    alb.CentralLargo = centralLargo;
                    alb.CentralPeso = centralPeso;

                }
                
                // Only changed notes are written; a failed save aborts the rest of the batch.
                if (hayDatosNuevos)
                {
                    ResultVO resGra = aBLL.Grabar(alb, false);
                    if (!resGra.Ok)
                    {
                        _p.ErrorAdd(albNum + resGra.Message);
                        return resGra;
                    }
                    // The message shows the central values as they were saved, in the order
                    // weight, height, length, width.
                    _p.InfoAdd(string.Format("Albaran: {0} Datos actualizados con información consultada a la plataforma. Peso: {1} Alto: {2} Largo: {3} Ancho: {4}", albNum, alb.CentralPeso, alb.CentralAlto, alb.CentralLargo, alb.CentralAncho));
                }
                else
                {
                    _p.InfoAdd(albNum + " " + albNum + " Consulta a la plataforma correcta, no hay datos nuevos");
                }
            }
            return new ResultVO(true, "", 0, 0);
        }

        /// <summary>
        /// Tests the connection by performing a real login with the given credentials; the returned
        /// session string rides in the Value of the generic result.
        /// </summary>
        public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string clave, string _URL, string _agenciaPropia, string _departamento)
        {
            return Login(_agencia, _cliente, _usuario, clave, _departamento);
        }

        /// <summary>
        /// Convenience overload that reads the five credential fields from the route, the same ones
        /// RecuperarVolvesPlataforma uses.
        /// </summary>
        public ResultVO<string> Login(RutaVO _ruta)
        {
            return Login(_ruta.WSPlataformaAgencia, _ruta.WSPlataformaCliente, _ruta.WSPlataformaUsuario, _ruta.WSPlataformaClave, _ruta.WSPlataformaDepartamento);
        }
        /// <summary>
        /// Picks one of three login calls: an empty _cliente uses user and password; a client
        /// without a department uses agency, client and password; a client with a department adds
        /// the department. _usuario is used only in the first case, and _agencia only in the last
        /// two.
        /// </summary>
        public ResultVO<string> Login(string _agencia, string _cliente, string _usuario, string clave, string _departamento)
        {
            string Result = "";
            string refCliente = "";
            string NomCliente;
            string DirCliente;
            string PobCliente;
            string ProvCliente;
            string MensErr = "";

            string sesion = "";
            using (DinaLoginService.LoginWSService ws = new DinaLoginService.LoginWSService())
            {
                // The endpoint is set from URLEndPoint before any call, so every login variant
                // targets the same configured address.
                ws.Url = URLEndPoint;
                bool ResultLogin = false;
                try { 
                    if (string.IsNullOrEmpty(_cliente))
                    {
                        ResultLogin = ws.Login(_usuario, clave, out Result, out refCliente, out NomCliente, out DirCliente, out PobCliente, out MensErr, out sesion, out ProvCliente);
                    }
                    else if (string.IsNullOrEmpty(_departamento))
                    { 
                        ResultLogin = ws.LoginCli(_agencia, _cliente, clave, out Result, out NomCliente, out DirCliente, out PobCliente, out MensErr, out sesion, out ProvCliente);
                    }
                    else
                    {
                        ResultLogin = ws.LoginDep(_agencia, _cliente, _departamento, clave, out Result, out NomCliente, out DirCliente, out PobCliente, out MensErr, out sesion, out ProvCliente);
                    }
                }catch (Exception ex)
                {
                    MensErr = "Error: " + ex.Message;
                    ResultLogin = false;
                }

                // Both a false return from the service and a caught exception end here, with the
                // service's error text appended to the message.
                if (!ResultLogin)
                {
                    return new ResultVO<string>(false, "Fallo al validar usuario, Error: " + MensErr, 0);
                }
                // On success the service's Result text becomes the message, and the session
                // identifier needed by later queries goes in Value.
                return new ResultVO<string>(true, Result, 0) { Value = sesion };
            }
        }

        public override ResultVO<string[]> UrlsSeguiminento(AlbaranVO _Alb)
        {
            return new ResultVO<string[]>(false, "No implementado", 0);
        }

    }
}
