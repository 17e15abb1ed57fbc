/*
 * Re-routes delivery notes by postal code and saves each one through Actualizar. RecanalizarPorCP
 * walks a list of notes and skips any note that has an expedition, a pickup, a Directo transit or
 * a failing NoEsNo check. For each remaining note it clears the route and agency fields and saves
 * it. It then finds a route from one address and both agencies from the two addresses, using
 * CanalizacionesBLL, ReglasRutaBLL, RutasBLL and AgenciaRutasBLL, and saves again. Each note's
 * problems go into the shared ProgresoVO, and the loop never stops on them. RecanalizarAlbaran
 * wraps a single note for RecanalizarAlbaranes and turns the collected errors or alerts into its
 * result.
 */
using System;
using System.Linq;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// Always returns an Ok result, so callers must read _p1's errors to see which notes
        /// failed. In both transit branches, OrigenEsCargo swaps the agency found for the di
        /// address for the agency-route record of the chosen route.
        /// </summary>
        public ResultVO RecanalizarPorCP(BindingList<AlbaranVO> _albs, ProgresoVO _p1,bool OrigenEsCargo = false) 
        {

            CanalizacionesBLL ccBLL = new CanalizacionesBLL();
            ReglasRutaBLL rrBLL = new ReglasRutaBLL();
            RutasBLL rutaBLL = new RutasBLL();
            AgenciaRutasBLL agerutaBLL = new AgenciaRutasBLL();
            // The progress maximum is the list count, and the counter moves one step per note
            // before any check, so skipped notes still count as done.
            _p1.Maximo = _albs.Count;
            _p1.Contador = 0;

            foreach (AlbaranVO alb in _albs)
            {
                _p1.Contador++;
                //bd
                ResultVO<AlbaranVO> r = this.BuscarPorId(alb.Id);
                if (!r.Ok)
                {
                    _p1.ErrorAdd(r.Message);
                    continue;
                }
                // An Ok lookup with Id 0 is treated as a missing note.
                if (r.Value.Id == 0)
                {
                    _p1.ErrorAdd("Albarán no encontrado:" + alb.Albaran.ToString() + " | (id=" + alb.Id.ToString() + ")");
                    continue;
                }

                if (!string.IsNullOrEmpty(alb.ExpedicionNumero) || !string.IsNullOrEmpty(alb.RecogidaAsociada))
                {
                    _p1.ErrorAdd("El Albarán tiene expedición/recogida, no se canaliza nuevamente:" + alb.Albaran);
                    continue;
                }
                // No message is added here when this check fails; the note is simply skipped.
                if (!NoEsNo(alb,true,_p1,false,true).Ok)
                    continue;
                
                DireccionVO dr = null;
                DireccionVO di = null;
                int IdRutaSeleccionada = 0;

                // dr is the address whose postal code selects the route, and di is the other end
                // of the trip. Cargo and Canjeado take the recipient as dr, while Entrega takes
                // the sender.
                if (alb.Transito == TransitoTipoEn.Directo)
                {
                    _p1.ErrorAdd("No se puede canalizar un albarán de tipo Directo:" + alb.Albaran);
                    continue;
                }
                if (alb.Transito == TransitoTipoEn.Cargo)
                {
                    dr = alb.Destinatario;
                    di = alb.Remitente;
                }

                if (alb.Transito == TransitoTipoEn.Entrega)
                {
                    dr = alb.Remitente;
                    di = alb.Destinatario;
                }
                if (alb.Transito == TransitoTipoEn.Canjeado)           
                {
                    // A Canjeado note keeps its current route: with RutaCodigo 7,
                    // IdRutaSeleccionada becomes 7 and the first search is limited to it. This
                    // read must come before RutaCodigo is reset to 0 below.
                    if (alb.RutaCodigo == 0)
                    {
                        _p1.ErrorAdd("Albarán " + alb.Albaran + " es de tipo Canjeado y no se ha especificado la ruta correcta (va a ser canalizado por la ruta 0)");
                        continue;
                    }
                    IdRutaSeleccionada = alb.RutaCodigo;

                    dr = alb.Destinatario;
                    di = alb.Remitente;
                }
                //no interviene la ruta de origen
                alb.RutaCodigo = 0;
                // The cleared fields are saved before any search, so a note that fails later stays
                // without a route or agencies.
                alb.AgenciaCargoCodigo = "";
                alb.AgenciaOrigenCodigo = "";
                alb.AgenciaOrigenDescripcion = "";
                alb.AgenciaOrigenTelefono = "";
                                
                alb.AgenciaDestinoCodigo = "";
                alb.AgenciaDestinoDescripcion = "";
                alb.AgenciaDestinoTelefono = "";

                ResultVO rr = this.Actualizar(alb);
                if (!rr.Ok)
                {
                    _p1.ErrorAdd(rr.Message);
                    continue;
                }
                // For Cargo and Entrega, IdRutaSeleccionada is still 0 here, and that value is
                // passed to the search.
                ResultVO<BindingList<CanalizacionVO>> riCC = ccBLL.CanalizarPorCP(dr.CodigoPostal, IdRutaSeleccionada,dr.Poblacion, true, "");
                if (!riCC.Ok)
                {
                    _p1.ErrorAdd(riCC.Message);
                    continue;
                }
                // Candidates are always filtered as AlbaranTipoEn.Entrega, using the note's
                // client, department, article and weight together with dr's country, province and
                // postal code.
                ResultVO<BindingList<CanalizacionVO>> r1 = rrBLL.CanalizacionFiltrar(riCC.Value, AlbaranTipoEn.Entrega, alb.ClienteCodigo, alb.DepartamentoCodigo, alb.ArticuloCodigo, dr.Pais, dr.Provincia, IdRutaSeleccionada, dr.CodigoPostal, alb.Peso);
                if (!r1.Ok)
                {
                    _p1.ErrorAdd(r1.Message);
                    continue;
                }
                // No candidate after filtering records an error and skips the note. The note
                // keeps the cleared values saved above.
                if (r1.Value.Count == 0)
                {
                    _p1.ErrorAdd("Albarán " + alb.Albaran + ": No se ha encontrado la agencia destino para realizar la canalización en la población " + dr.Poblacion + " CP " + dr.CodigoPostal);
                    continue;
                }

                CanalizacionVO canRe = null;
                // A single candidate is taken directly. With several, the first one wins whose Fp
                // form of Poblacion contains the Fp form of dr.Poblacion.
                if (r1.Value.Count == 1)
                {
                    canRe = r1.Value[0];

                }
                if (r1.Value.Count > 1 && canRe == null)//pueden ser varios resultados para varias poblaciones
                {
                    //población de la ccBLL contenida en dr.Poblacion
                    foreach (var _c1 in r1.Value)
                    {
                        var l1 = ccBLL.Fp(_c1.Poblacion);
                        var l2 = ccBLL.Fp(dr.Poblacion);
                        if (l1.Contains(l2))
                        {
                            canRe = _c1; 
                            break;
                        }
                    }
                    //Si no se encuentra una coincidencia se toma la primera encontrada:
                    if (canRe == null)
                    {
                        // With no town match, the first candidate is used only if every candidate
                        // has the same AgenciaCodigo and Kilometros. For example, three rows of
                        // agency A1 at 12 km yield the first row, but if one row has 15 km, canRe
                        // becomes null and the note fails.
                        canRe = r1.Value[0];
                        foreach (var _c1 in r1.Value)
                        {
                            if (!(canRe.AgenciaCodigo == _c1.AgenciaCodigo && canRe.Kilometros == _c1.Kilometros))
                            {
                                canRe = null;
                                break;
                            }
                        }
                    }
                }
                if (canRe == null)
                {
                    _p1.ErrorAdd("Albarán " + alb.Albaran + ": No se ha encontrado la agencia destino para realizar la canalización en la población " + di.Poblacion + " CP " + di.CodigoPostal);
                    continue;
                }


                // The chosen candidate's route supplies the route code and the cargo agency code
                // that are later written to the note.
                ResultVO<RutaVO> rr1 = rutaBLL.BuscarPorRutaCodigo(canRe.RutaCodigo);
                if (!rr1.Ok)
                {
                    _p1.ErrorAdd(rr1.Message);
                    continue;
                }


                // This agency-route record is read only when OrigenEsCargo is set, but a failed
                // lookup skips the note in every case.
                ResultVO<AgenciaRutaVO> rru = agerutaBLL.BuscarPorRutaCodigoyCodigo(rr1.Value.RutaCodigo, rr1.Value.AgenciaCodigo);
                if (!rru.Ok)
                {
                    _p1.ErrorAdd(rru.Message);
                    continue;
                }

                // The second search looks for di's agency limited to the route just found, so both
                // ends share one route.
                ResultVO<BindingList<CanalizacionVO>> r2 = ccBLL.CanalizarPorCP(di.CodigoPostal, rr1.Value.RutaCodigo, di.Poblacion, true, "");
                if (!r2.Ok)
                {
                    _p1.ErrorAdd(r2.Message);
                    continue;
                }
                // The filter receives IdRutaSeleccionada, which is 0 unless the note is Canjeado,
                // while the postal data comes from di.
                ResultVO<BindingList<CanalizacionVO>> r3 = rrBLL.CanalizacionFiltrar(r2.Value, AlbaranTipoEn.Entrega, alb.ClienteCodigo, alb.DepartamentoCodigo, alb.ArticuloCodigo, di.Pais, di.Provincia, IdRutaSeleccionada, di.CodigoPostal, alb.Peso);
                if (!r3.Ok)
                {
                    _p1.ErrorAdd(r3.Message);
                    continue;
                }
                if (r3.Value.Count == 0)
                {
                    _p1.ErrorAdd("Albarán " + alb.Albaran + ": No se ha encontrado la agencia destino para realizar la canalización en la población " + di.Poblacion + " CP " + di.CodigoPostal + " en la ruta " + rr1.Value.RutaCodigo);
                    continue;
                }


                CanalizacionVO c5 = null;
                if (r3.Value.Count == 1)
                {
                    c5 = r3.Value[0];
                }

                // This uses the same selection rules as for canRe: a single result is taken, then
                // a town containment match, then the first row only if all rows share agency and
                // kilometres.
                if (r3.Value.Count > 1 && c5 == null)//pueden ser varios resultados para varias poblaciones
                {
                    //población de la ccBLL contenida en di.Poblacion
                    foreach (var c1 in r3.Value)
                    {
                        var l1 = ccBLL.Fp(c1.Poblacion);
                        var l2 = ccBLL.Fp(di.Poblacion);
                        if (l1.Contains(l2))
                        {
                            c5 = c1;
                            break;
                        }
                    }
                    //Si no se encuentra una coincidencia se toma la primera encontrada:
                    if (c5 == null)
                    {
                        c5 = r3.Value[0];
                        foreach (var _c1 in r3.Value)
                        {
                            if (!(c5.AgenciaCodigo == _c1.AgenciaCodigo && c5.Kilometros == _c1.Kilometros))
                            {
                                c5 = null;
                                break;
                            }
                        }
                    }

                }


                if (c5 == null)
                {
                    _p1.ErrorAdd("Albarán " + alb.Albaran + ": No se ha encontrado la agencia destino para realizar la canalización en la población " + di.Poblacion + " CP " + di.CodigoPostal + " en la ruta " + rr1.Value.RutaCodigo);
                    continue;
                }


                // The route and cargo agency are written only after both ends have resolved, so
                // any earlier failure leaves the cleared values saved above.
                alb.RutaCodigo = rr1.Value.RutaCodigo;
                alb.AgenciaCargoCodigo = rr1.Value.AgenciaCodigo;




                // For non-Entrega notes, the di side (c5) is the origin and the dr side (canRe) is
                // the destination, and Aux10, ZonaReparto and CodigoDestino come from canRe.
                if (alb.Transito != TransitoTipoEn.Entrega)
                {
                    alb.AgenciaOrigenCodigo = c5.Agencia.Codigo;
                    alb.AgenciaOrigenDescripcion = c5.Agencia.Nombre;
                    alb.AgenciaOrigenTelefono = c5.Agencia.Telefono;
                    alb.AgenciaDestinoCodigo = canRe.Agencia.Codigo;
                    alb.AgenciaDestinoDescripcion = canRe.Agencia.Nombre;
                    alb.AgenciaDestinoTelefono = canRe.Agencia.Telefono;

                    alb.Aux10 = canRe.Aux10;
                    alb.ZonaReparto = canRe.ZonaReparto;
                    alb.CodigoDestino = canRe.CodigoDestino;
                    if (OrigenEsCargo)
                    {
                        alb.AgenciaOrigenCodigo = rru.Value.Codigo;
                        alb.AgenciaOrigenDescripcion = rru.Value.Nombre;
                        alb.AgenciaOrigenTelefono = rru.Value.Telefono;
                    }
                }
                else
                {
                    // For Entrega, dr is the sender, so canRe gives the origin, and c5 gives the
                    // destination along with Aux10, ZonaReparto and CodigoDestino.
                    alb.AgenciaOrigenCodigo = canRe.Agencia.Codigo;
                    alb.AgenciaOrigenDescripcion = canRe.Agencia.Nombre;
                    alb.AgenciaOrigenTelefono = canRe.Agencia.Telefono;

                    alb.AgenciaDestinoCodigo = c5.Agencia.Codigo;
                    alb.AgenciaDestinoDescripcion = c5.Agencia.Nombre;
                    alb.AgenciaDestinoTelefono = c5.Agencia.Telefono;

                    alb.Aux10 = c5.Aux10;
                    alb.ZonaReparto = c5.ZonaReparto;
                    alb.CodigoDestino = c5.CodigoDestino;
                    if (OrigenEsCargo)
                    {
                        alb.AgenciaDestinoCodigo = rru.Value.Codigo;
                        alb.AgenciaDestinoDescripcion = rru.Value.Nombre;
                        alb.AgenciaDestinoTelefono = rru.Value.Telefono;
                    }
                }
                // The second save stores the new route and agencies; a failure only adds an error
                // and leaves the cleared state from the first save.
                rr = this.Actualizar(alb);
                if (!rr.Ok)
                {
                    _p1.ErrorAdd(rr.Message);
                    continue;
                }
            }
            // Success here only means the loop finished; failures are recorded per note in _p1.
            return new ResultVO(true, "");
        }



        /// <summary>
        /// Returns Ok only when RecanalizarAlbaranes leaves no errors and no alerts in the progress
        /// object.
        /// </summary>
        public ResultVO RecanalizarAlbaran(AlbaranVO _alb, ProgresoVO _p1, bool _origenEsCargo, bool _destinoEsCargo, int _rutaSeleccionada = 0, int _rutaSeleccionadaAuto = 0, bool _reemplazarCP = false,bool _aplicarREstricciones = true,bool _TrabajarEnBD = true,bool ForzarCanalizacionPorCP = false, bool _PermitirRecanalizarConExpedicion = false)
        {
            // A null progress object is replaced so the caller can omit it; the errors then reach
            // the caller only through the returned message.
            if (_p1 == null) 
            {
                _p1 = new ProgresoVO();
            }
            BindingList<AlbaranVO> als = new BindingList<AlbaranVO>();
            als.Add(_alb);
            RecanalizarAlbaranes(als, _p1,_origenEsCargo, _destinoEsCargo, _rutaSeleccionada,_rutaSeleccionadaAuto,_reemplazarCP, _aplicarREstricciones,_TrabajarEnBD, ForzarCanalizacionPorCP, _PermitirRecanalizarConExpedicion);
            // Errors take precedence over alerts: with both present, only the error text is
            // returned. Alerts alone still produce a failed result.
            if (_p1.ErroresCantidad() > 0)
            {
                return new ResultVO(false, _p1.Errores());
            }
            if (_p1.AlertasCantidad() > 0)
            {
                return new ResultVO(false, _p1.Alertas());
            }
            return new ResultVO(true, "");
        }
    }
}
