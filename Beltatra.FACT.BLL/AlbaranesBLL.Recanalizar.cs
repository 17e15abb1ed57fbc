/*
 * Reassigns a route and origin and destination agencies to each delivery note in a batch,
 * reporting progress, alerts and errors through the shared ProgresoVO. For each note it validates
 * the note, works out the direction of travel and clears the old routing. It then channels the
 * pickup address, and channels the delivery address restricted to the pickup's route. The
 * resulting agencies, zones and kilometres are copied onto the note. Cargo flags replace one side
 * with the manually selected route's agency. A failing note is skipped, and the call returns
 * failure only when configuration loading fails or the run is cancelled.
 */
#pragma warning disable CS0168 // La variable está declarada pero nunca se usa
#pragma warning disable CS1720 // Expresión contiene una conversión no válida o una conversión predeterminada no válida

using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using System.Data.Common;

using System.Linq.Expressions;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using System.Net.Sockets;


namespace Beltatra.FACT.BLL {
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO> {

        /// <summary>
        /// Edits the notes of _albs in place. _rutaSeleccionada is a manual route code, where 0
        /// means none. _rutaSeleccionadaAuto is tried only when channeling finds nothing and no
        /// manual route was given. With _TrabajarEnBD false nothing is read from or written to the
        /// notes table, but route, agency and channeling lookups still run.
        /// </summary>
        public ResultVO RecanalizarAlbaranes(BindingList<AlbaranVO> _albs, ProgresoVO _p1,
            bool _origenEsCargo, bool _destinoEsCargo,
            int _rutaSeleccionada = 0, int _rutaSeleccionadaAuto = 0,
            bool _reemplazarCP = false, bool _aplicarREstricciones = true,
            bool _TrabajarEnBD = true, bool ForzarCanalizacionPorCP = false,
            bool _PermitirRecanalizarConExpedicion=false) {

            CanalizacionesBLL canalBll = new CanalizacionesBLL();
            ReglasRutaBLL rrbll = new ReglasRutaBLL();
            RutasBLL rbll = new RutasBLL();
            AgenciaRutasBLL arbll = new AgenciaRutasBLL();

            // cfgBll is a field of the class, so this replaces the instance that other members of
            // the partial class also use. The configuration is loaded once per call, before the
            // progress counters are set, and only its TelmedorClienteCodigo is used below.
            cfgBll = new ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> cfgres = cfgBll.Buscar();
            if (!cfgres.Ok) {
                return cfgres;
            }



            // The counters are set for this batch only; a nested call for one note sets them again
            // on the same ProgresoVO.
            _p1.Maximo = _albs.Count;
            _p1.Contador = 0;
            foreach (AlbaranVO a in _albs) {
                _p1.Contador++;

                _p1.InfoAdd("Albarán: " + a.Albaran.ToString() + ". Registro " + _p1.Contador.ToString() + " de " + _p1.Maximo.ToString());
                // Cancellation is checked once per note, before the note is changed, and it
                // returns failure without calling _p1.Final.
                if (_p1.EsCancelar) { return new ResultVO(false, "Proceso cancelado."); }

                // A note for which NoEsNo returns a non-Ok result is skipped; NoEsNo receives _p1,
                // so any message for it comes from there.
                if (!NoEsNo(a, true, _p1, false, true).Ok) {
                    continue;
                }
                // Only confirms that the note still exists (Id 0 means not found); the reloaded
                // copy is not used, and the caller's instance is the one edited and saved.
                if (_TrabajarEnBD) {
                    ResultVO<AlbaranVO> avo = this.BuscarPorId(a.Id);
                    if (!avo.Ok) {
                        _p1.ErrorAdd(avo.Message);
                        continue;
                    }
                    if (avo.Value.Id == 0) {
                        _p1.ErrorAdd("[D-002] Albarán " + a.Albaran.ToString() + " ya no existe. Id:" + a.Id.ToString());
                        continue;
                    }

                }
                ResultVO<RutaVO> rsel = new ResultVO<RutaVO>();
                if (_rutaSeleccionada != 0) {
                    rsel = rbll.BuscarPorRutaCodigo(_rutaSeleccionada);
                    if (!rsel.Ok || rsel.Value.Id == 0) {
                        _p1.ErrorAdd("No me consta en la BD la ruta " + _rutaSeleccionada.ToString() + ". [" + rsel.Message + "]");
                        // break ends the whole batch, not just this note, so the remaining notes
                        // are left untouched while the method still calls _p1.Final and returns
                        // success.
                        break;
                    }
                }
                // A note with an expedition number or an associated pickup may only move to a
                // route with the same platform and agency as its current route. Without a manual
                // route such a note is skipped.
                if (!_PermitirRecanalizarConExpedicion) {
                    if (!string.IsNullOrEmpty(a.ExpedicionNumero) || !string.IsNullOrEmpty(a.RecogidaAsociada)) {
                        if (_rutaSeleccionada == 0) {
                            _p1.ErrorAdd("El albarán " + a.Albaran + " no se puede cambiar la ruda, porque tiene asociada expedicion o recogida. Cambiela por otra de la misma agencia");
                            continue;
                        } else {
                            ResultVO<RutaVO> rActual = rbll.BuscarPorRutaCodigo(a.RutaCodigo);
                            if (!rActual.Ok || rActual.Value.Id == 0) {
                                _p1.ErrorAdd("No me consta en la BD la ruta " + a.RutaCodigo.ToString() + ". [" + rActual.Message + "]");
                                continue;
                            }
                            RutaVO cruactual = rActual.Value;
                            RutaVO cCruSel = rsel.Value;
                            if (cruactual.PlataformaCodigo != cCruSel.PlataformaCodigo || cruactual.AgenciaCodigo != cCruSel.AgenciaCodigo) {
                                _p1.ErrorAdd("El albarán " + a.Albaran + " no se puede cambiar la ruda, porque tiene asociada expedicion o recogida. Cambiela por otra de la misma agencia");
                                continue;
                            }
                        }
                    }
                }


                TransitoTipoEn avance = a.Transito;
                DireccionVO vRecoger = null;
                DireccionVO vEntregar = null;
                // Notes with an undefined transit are skipped before any field is cleared.
                if (a.Transito == TransitoTipoEn.Indefinido) {
                    _p1.ErrorAdd("El albarán " + a.Albaran + " no tiene definido si es un transito de entrada/salida/mixto.");
                    continue;
                }
                // When both cargo flags are set, Salida wins because it is assigned last. Salida
                // swaps the roles, so pickup is at the Destinatario and delivery at the Remitente.
                // Entrada and Mixto pick up at the Remitente.
                if (_destinoEsCargo) { avance = TransitoTipoEn.Entrada; }
                if (_origenEsCargo) { avance = TransitoTipoEn.Salida; }
                if (avance == TransitoTipoEn.Salida) {
                    vRecoger = a.Destinatario;
                    vEntregar = a.Remitente;
                }
                if (avance == TransitoTipoEn.Entrada || avance == TransitoTipoEn.Mixto) {
                    vRecoger = a.Remitente;
                    vEntregar = a.Destinatario;
                }

                ResultVO<RutaVO> cRSel = null;
                ResultVO<AgenciaRutaVO> aSel = null;
                CanalizacionVO cRutaForzada = null;
                // Builds a zero-kilometre channel result from the manual route and its agency
                // record. It is used instead of channeling for a cargo side, and at the route
                // check below it lets the code skip a second lookup.
                if (_rutaSeleccionada != 0) {
                    cRSel = rbll.BuscarPorRutaCodigo(_rutaSeleccionada);
                    if (!cRSel.Ok) {
                        _p1.ErrorAdd(cRSel.Message);
                        continue;
                    }

                    aSel = arbll.BuscarPorRutaCodigoyCodigo(cRSel.Value.RutaCodigo, cRSel.Value.AgenciaCodigo);
                    if (!aSel.Ok) {
                        _p1.ErrorAdd(aSel.Message);
                        continue;
                    }

                    cRutaForzada = new CanalizacionVO();
                    cRutaForzada.Agencia = aSel.Value;
                    cRutaForzada.AgenciaCodigo = aSel.Value.Codigo;
                    cRutaForzada.AgenciaNombre = aSel.Value.Nombre;
                    cRutaForzada.CodigoPostal = aSel.Value.CodigoPostal;
                    cRutaForzada.Kilometros = 0m;
                    cRutaForzada.Km0 = true;
                    cRutaForzada.PaisCodigo = aSel.Value.PaisCodigo;
                    cRutaForzada.PlataformaCodigo = cRSel.Value.PlataformaCodigo;
                    cRutaForzada.Poblacion = aSel.Value.Poblacion;
                    cRutaForzada.ProvinciaCodigo = aSel.Value.ProvinciaCodigo;
                    cRutaForzada.RutaCodigo = cRSel.Value.RutaCodigo;
                    cRutaForzada.RutaNombre = cRSel.Value.Nombre;
                    cRutaForzada.Zona = "ORIGEN";
                    cRutaForzada.PoblacionSintetizada = Util.SintetizarTexto(aSel.Value.Poblacion);
                }

                // The routing is cleared before any channeling. With _TrabajarEnBD this cleared
                // state is saved just below, so a note skipped from that point on stays stored
                // without a route or agencies. Empty countries default to ESPAÑA.
                a.RutaCodigo = 0;
                a.AgenciaCargoCodigo = "";
                a.AgenciaOrigenCodigo = "";
                a.AgenciaOrigenDescripcion = "";
                a.AgenciaOrigenTelefono = "";
                a.AgenciaDestinoCodigo = "";
                a.AgenciaDestinoDescripcion = "";
                a.AgenciaDestinoTelefono = "";
                if (a.Remitente.Pais == "") {
                    a.Remitente.Pais = "ESPAÑA";
                }
                if (a.Destinatario.Pais == "") {
                    a.Destinatario.Pais = "ESPAÑA";
                }

                if (_TrabajarEnBD) {
                    ResultVO avo = this.Actualizar(a, null);
                    if (!avo.Ok) {
                        _p1.ErrorAdd(avo.Message);
                        continue;
                    }
                }

                CanalizacionVO clre = null;
                // Since _origenEsCargo forces Salida, the first clause never holds, and the second
                // holds only when both flags are set. So this branch is taken only with both cargo
                // flags. There the pickup side takes the forced route, or the note is skipped with
                // the origin alert when no manual route was given.
                if ((_origenEsCargo && avance != TransitoTipoEn.Salida) ||
                    (_destinoEsCargo && avance == TransitoTipoEn.Salida)) {
                    if (_rutaSeleccionada == 0) {
                        if (avance == TransitoTipoEn.Salida) {
                            _p1.AlertaAdd("El albarán " + a.Albaran + " tiene origen en CARGO y debe de tener una ruta manual definida.");
                        }

                        if (avance == TransitoTipoEn.Salida) {
                            continue;
                        }

                        _p1.AlertaAdd("El albarán " + a.Albaran + " tiene destino en CARGO y debe de tener una ruta manual definida.");
                        continue;
                    } else {
                        if (cRutaForzada == null) {
                            _p1.AlertaAdd("Albarán " + a.Albaran + ". La ruta " + a.RutaCodigo + " marcada como cargo-remitente o cargo-destinatario, pero no corresponde a una ruta que salga del almacen que me consta.");
                            continue;
                        }

                        clre = cRutaForzada;
                    }
                } else {
                    // The automatic route choice is enabled only when no manual route is given.
                    // Otherwise the manual code passed in constrains the channeling.
                    bool usarle = true;
                    if (_rutaSeleccionada > 0) {
                        usarle = false;
                    }
                    ResultVO<CanalizacionVO> cvo = canalBll.CanalizaDireccion2020(vRecoger, a.ClienteCodigo,
                        a.DepartamentoCodigo, a.CecoCodigo, a.ArticuloCodigo, a.Peso, null, usarle,
                        false, _rutaSeleccionada, "", ForzarCanalizacionPorCP, 0);
                    if (!cvo.Ok) {
                        _p1.AlertaAdd(cvo.Message);
                        continue;
                    }
                    // An Ok result with zero processed counts as no channel found, the same as a
                    // null value.
                    if (cvo.Procesados > 0) { clre = cvo.Value; }
                    if (clre == null) {
                        if (_rutaSeleccionada == 0 && _rutaSeleccionadaAuto != 0) {
                            // The fallback retries only this note, passing _rutaSeleccionadaAuto
                            // as the selected route and 0 as the auto route, so it nests at most
                            // one level. The nested call keeps _TrabajarEnBD and _PermitirRecanalizarConExpedicion,
                            // drops _reemplazarCP and ForzarCanalizacionPorCP, resets _p1.Maximo and
                            // Contador for its one-note batch and calls _p1.Final. Its result is
                            // not checked.
                            RecanalizarAlbaranes(new BindingList<AlbaranVO>() { a }, _p1, _origenEsCargo, _destinoEsCargo,
                                _rutaSeleccionadaAuto, 0, false, true, _TrabajarEnBD, false, _PermitirRecanalizarConExpedicion);
                            continue;
                        }
                        // Reached when there is a manual route, or when no auto route was
                        // supplied, so no fallback retry is possible.
                        _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por " + vRecoger.Poblacion + " [" + vRecoger.CodigoPostal + "] a transito RECOGIDA no se canaliza. No me consta en la BD. ");
                        continue;
                    }
                }

                if (clre == null) {
                    _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por " + vRecoger.Poblacion + " [" + vRecoger.CodigoPostal + "] a transito RECOGIDA no se canaliza. No me consta en la BD. ");
                    continue;
                }







                ResultVO<RutaVO> cCli;
                ResultVO<AgenciaRutaVO> aCli;
                // If the pickup channel is the forced route, the route and agency records already
                // loaded are reused. For example, manual route 12 with a channel returning route
                // 12 needs no lookups.
                if (cRutaForzada != null && cRutaForzada.RutaCodigo == clre.RutaCodigo) {
                    cCli = new ResultVO<RutaVO>(cRSel.Value, true, "[OK]", 1);
                    aCli = new ResultVO<AgenciaRutaVO>(cRutaForzada.Agencia, true, "[OK]", 1);
                }
                else
                {
                    cCli = rbll.BuscarPorRutaCodigo(clre.RutaCodigo);
                    if (!cCli.Ok)
                    {
                        _p1.ErrorAdd(cCli.Message);
                        continue;
                    }
                    aCli = arbll.BuscarPorRutaCodigoyCodigo(cCli.Value.RutaCodigo, cCli.Value.AgenciaCodigo);
                    if (!aCli.Ok)
                    {
                        _p1.ErrorAdd(aCli.Message);
                        continue;
                    }
                }
                if (cCli == null) {
                    _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por ruta " + clre.RutaCodigo.ToString() + ", pero no me consta en la tabla de Rutas. ");
                    continue;
                }
                if (aCli == null) {
                    _p1.AlertaAdd("El albarán " + a.Albaran + " es de la agencia " + cCli.Value.AgenciaCodigo.ToString() + " pero no me consta esa agencia para la ruta. ");
                    continue;
                }


                CanalizacionVO clre2 = null;
                // Holds whenever either cargo flag is set. With _origenEsCargo the Salida
                // direction satisfies the second clause, and with _destinoEsCargo alone the
                // Entrada direction satisfies the first. cRutaForzada is null when no manual route
                // was given, and then the delivery-side fields below stay empty.
                if ((_destinoEsCargo && avance != TransitoTipoEn.Salida) ||
                    (_origenEsCargo && avance == TransitoTipoEn.Salida)) {
                    clre2 = cRutaForzada;
                } else {
                    // The delivery address is channeled with automatic choice off and restricted
                    // to clre.RutaCodigo, so both ends of the note share the pickup's route.
                    ResultVO<CanalizacionVO> cvo3 = canalBll.CanalizaDireccion2020(vEntregar, a.ClienteCodigo,
                        a.DepartamentoCodigo, a.CecoCodigo, a.ArticuloCodigo, a.Peso, null, false, false,
                        clre.RutaCodigo, "", ForzarCanalizacionPorCP, 0);
                    if (!cvo3.Ok) {
                        _p1.AlertaAdd(cvo3.Message);
                        continue;
                    }
                    if (cvo3.Procesados > 0) { clre2 = cvo3.Value; }
                    if (clre2 == null) {
                        if (_rutaSeleccionada == 0 && _rutaSeleccionadaAuto != 0) {
                            RecanalizarAlbaranes(new BindingList<AlbaranVO>() { a }, _p1, _origenEsCargo, _destinoEsCargo,
                                _rutaSeleccionadaAuto, 0, false, true, _TrabajarEnBD, false, _PermitirRecanalizarConExpedicion);
                            continue;
                        }
                        _p1.ErrorAdd("El albarán " + a.Albaran + " de la ruta " + cCli.Value.RutaCodigo.ToString() + " canaliza por " + vEntregar.Poblacion.ToString() + "[" + vEntregar.CodigoPostal.ToString() + "] a transito ENTREGA. No me consta en la BD. ");
                        continue;
                    }
                }

                // The note's route always comes from the pickup channel, never from the delivery
                // one.
                a.RutaCodigo = cCli.Value.RutaCodigo;
                // For these two platforms the charged agency is the configured
                // TelmedorClienteCodigo instead of the route's agency.
                if ((cCli.Value.PlataformaCodigo == PlataformaEn.LaCorunha) || (cCli.Value.PlataformaCodigo == PlataformaEn.OtrosPuntos)) {
                    a.AgenciaCargoCodigo = cfgres.Value.TelmedorClienteCodigo;
                } else {
                    a.AgenciaCargoCodigo = cCli.Value.AgenciaCodigo;
                }

                // For Entrada and Mixto the pickup channel fills the origin agency and the
                // delivery channel fills the destination agency; Salida reverses this. Kilometres
                // are only ever raised. For example, Km 30 with a channel of 25 stays 30, while a
                // channel of 40 makes it 40. Only the destination side copies Aux10, ZonaReparto
                // and CodigoDestino.
                if (avance != TransitoTipoEn.Salida) {
                    if (clre != null) {
                        a.AgenciaOrigenCodigo = clre.Agencia.Codigo;
                        a.AgenciaOrigenDescripcion = clre.Agencia.Nombre;
                        a.AgenciaOrigenTelefono = clre.Agencia.Telefono;
                        a.ZonaOrigen = clre.Zona;
                        if (a.Remitente.Km < clre.Kilometros) {
                            a.Remitente.Km = clre.Kilometros;
                        }
                    }
                    if (clre2 != null) {
                        a.AgenciaDestinoCodigo = clre2.Agencia.Codigo;
                        a.AgenciaDestinoDescripcion = clre2.Agencia.Nombre;
                        a.AgenciaDestinoTelefono = clre2.Agencia.Telefono;
                        a.ZonaDestino = clre2.Zona;
                        a.Aux10 = clre2.Aux10;
                        a.ZonaReparto = clre2.ZonaReparto;
                        a.CodigoDestino = clre2.CodigoDestino;
                        if (a.Destinatario.Km < clre2.Kilometros) {
                            a.Destinatario.Km = clre2.Kilometros;
                        }
                    }
                } else {       // Salida
                    if (clre2 != null) {
                        a.AgenciaOrigenCodigo = clre2.Agencia.Codigo;
                        a.AgenciaOrigenDescripcion = clre2.Agencia.Nombre;
                        a.AgenciaOrigenTelefono = clre2.Agencia.Telefono;
                        a.ZonaOrigen = clre2.Zona;
                        if (a.Remitente.Km < clre2.Kilometros) {
                            a.Remitente.Km = clre2.Kilometros;
                        }
                    }
                    if (clre != null) {
                        a.AgenciaDestinoCodigo = clre.Agencia.Codigo;
                        a.AgenciaDestinoDescripcion = clre.Agencia.Nombre;
                        a.AgenciaDestinoTelefono = clre.Agencia.Telefono;
                        a.ZonaDestino = clre.Zona;
                        a.Aux10 = clre.Aux10;
                        a.ZonaReparto = clre.ZonaReparto;
                        a.CodigoDestino = clre.CodigoDestino;
                        if (a.Destinatario.Km < clre.Kilometros) {
                            a.Destinatario.Km = clre.Kilometros;
                        }
                    }
                }
                // Traced through both directions, cRE1 always holds the result obtained for the
                // Destinatario's side and cRE2 the result for the Remitente's side.
                CanalizacionVO cRE1 = null;
                CanalizacionVO cRE2 = null;
                if (avance == TransitoTipoEn.Salida) {
                    cRE2 = clre2;
                    cRE1 = clre;
                } else {
                    cRE2 = clre;
                    cRE1 = clre2;
                }
                #region Canalizacion origen
                // For origin cargo, the origin agency is looked up from the route of cRE1 instead
                // of taken from the channel result, and an Id of 0 means not found. Skipping here
                // discards the fields set above in memory, so the note stays as saved with its
                // cleared routing.
                if (_origenEsCargo && cRE1 != null) {
                    ResultVO<RutaVO> cRExpZ = rbll.BuscarPorRutaCodigo(cRE1.RutaCodigo);
                    if (!cRExpZ.Ok) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por ruta " + cRE1.RutaCodigo.ToString() + ", pero no me consta en la tabla de Rutas. ");
                        _p1.ErrorAdd(cRExpZ.Message);
                        continue;
                    }
                    if (cRExpZ.Value.Id == 0) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por ruta " + cRE1.RutaCodigo.ToString() + ", pero no me consta en la tabla de Rutas. ");
                        continue;
                    }
                    ResultVO<AgenciaRutaVO> aCliZer = arbll.BuscarPorRutaCodigoyCodigo(cRE1.RutaCodigo, cRExpZ.Value.AgenciaCodigo);
                    if (!aCliZer.Ok) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " marcado con CARGO ORIGEN. Me consta en la BD la agencia  " + cRExpZ.Value.AgenciaCodigo + " pero no me consta la ruta " + cRE1.RutaCodigo.ToString() + ". ");
                        _p1.ErrorAdd(aCliZer.Message);
                        continue;
                    }
                    if (aCliZer.Value.Id == 0) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " marcado con CARGO ORIGEN. Me consta en la BD la agencia  " + cRExpZ.Value.AgenciaCodigo + " pero no me consta la ruta " + cRE1.RutaCodigo.ToString() + ". ");
                        continue;
                    }

                    a.AgenciaOrigenCodigo = aCliZer.Value.Codigo;
                    a.AgenciaOrigenDescripcion = aCliZer.Value.Nombre;
                    a.AgenciaOrigenTelefono = aCliZer.Value.Telefono;
                    a.ZonaOrigen = "ORIGEN";

                    // With RPoblacion "A", Remitente postal code 08001 and agency postal code
                    // 28001, RPoblacion becomes "A ORIG:08001 REEMPLAZADO POR " and the postal
                    // code becomes 28001.
                    if (_reemplazarCP && a.Remitente.CodigoPostal != cRExpZ.Value.CodigoPostalAgencia) {
                        a.RPoblacion = a.RPoblacion + " ORIG:" + a.Remitente.CodigoPostal + " REEMPLAZADO POR ";
                        a.Remitente.CodigoPostal = cRExpZ.Value.CodigoPostalAgencia;
                    }
                }
                #endregion


                #region canalizacion destinatario
                // Mirrors the origin block for destination cargo, using cRE2. ZonaDestino is also
                // set to "ORIGEN".
                if (_destinoEsCargo && cRE2 != null) {
                    ResultVO<RutaVO> cRExpZ = rbll.BuscarPorRutaCodigo(cRE2.RutaCodigo);
                    if (!cRExpZ.Ok) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por ruta " + cRE2.RutaCodigo.ToString() + ", pero no me consta en la tabla de Rutas. ");
                        _p1.ErrorAdd(cRExpZ.Message);
                        continue;
                    }
                    if (cRExpZ.Value.Id == 0) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " canaliza por ruta " + cRE2.RutaCodigo.ToString() + ", pero no me consta en la tabla de Rutas. ");
                        continue;
                    }
                    ResultVO<AgenciaRutaVO> aCliZer = arbll.BuscarPorRutaCodigoyCodigo(cRE2.RutaCodigo, cRExpZ.Value.AgenciaCodigo);
                    if (!aCliZer.Ok) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " marcado con CARGO DESTINO. Me consta en la BD la agencia  " + cRExpZ.Value.AgenciaCodigo + " pero no me consta la ruta " + cRE2.RutaCodigo.ToString() + ". ");
                        _p1.ErrorAdd(aCliZer.Message);
                        continue;
                    }
                    if (aCliZer.Value.Id == 0) {
                        _p1.AlertaAdd("El albarán " + a.Albaran + " marcado con CARGO DESTINO. Me consta en la BD la agencia  " + cRExpZ.Value.AgenciaCodigo + " pero no me consta la ruta " + cRE2.RutaCodigo.ToString() + ". ");
                        continue;
                    }

                    a.AgenciaDestinoCodigo = aCliZer.Value.Codigo;
                    a.AgenciaDestinoDescripcion = aCliZer.Value.Nombre;
                    a.AgenciaDestinoTelefono = aCliZer.Value.Telefono;
                    a.ZonaDestino = "ORIGEN";

                    if (_reemplazarCP && a.Destinatario.CodigoPostal != cRExpZ.Value.CodigoPostalAgencia) {
                        a.DPoblacion = a.DPoblacion + " DEST:" + a.Destinatario.CodigoPostal + " REEMPLAZADO POR ";
                        a.Destinatario.CodigoPostal = cRExpZ.Value.CodigoPostalAgencia;
                    }
                }
                #endregion
                // Stores the direction as forced by the cargo flags, so a later run sees Salida or
                // Entrada instead of the original transit.
                a.Transito = avance;

                if (_TrabajarEnBD) {
                    // The second save, writing the new routing. A failure here leaves the cleared
                    // state from the first save in place.
                    ResultVO avo2 = this.Grabar(a, false, null, true);
                    if (!avo2.Ok) {
                        _p1.ErrorAdd(avo2.Message);
                        continue;
                    }
                }


                // Clears the per-note status message once a note finishes without being skipped.
                _p1.Mensaje = "";


            }

            // Called once per call, including each nested one-note call, but not after
            // cancellation or a configuration failure.
            _p1.Final();

            // Per-note errors and alerts reach the caller only through _p1; the result is success
            // even when every note was skipped.
            return new ResultVO(true);
        }
    }
}
